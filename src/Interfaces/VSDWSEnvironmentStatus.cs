/*
 * Workspace environment initialization states, listed from no init to init end.
 */
namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   public enum VSDWSEnvironmentStatus
   {
      WSEnvironmentNoInit,
      WSEnvironmentNotYetInit,
      WSEnvironmentInitStart,
      WSEnvironmentInitEnd
   };
}
