/*
 * Kind of view a document opens in, returned by GetDefaultViewType.
 */
namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   public enum VSDViewType
   {
      Design, Code
   }
}
