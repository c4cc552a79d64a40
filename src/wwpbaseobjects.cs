/*
 * Declares four classes whose only member is a constructor that takes a GxContext and ignores it,
 * so instances carry no state.
 */
using GeneXus.Application;
namespace GeneXus.Programs.wwpbaseobjects {
   public class SdtWWPContext { public SdtWWPContext( GxContext context ) { } }
   public class SdtWWPGridState { public SdtWWPGridState( GxContext context ) { } }
   public class SdtWWPGridState_DynamicFilter { public SdtWWPGridState_DynamicFilter( GxContext context ) { } }
   public class SdtDVB_SDTDropDownOptionsTitleSettingsIcons { public SdtDVB_SDTDropDownOptionsTitleSettingsIcons( GxContext context ) { } }
}
