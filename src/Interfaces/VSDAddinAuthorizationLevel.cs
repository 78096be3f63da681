/*
 * The two access levels an add-in can be granted: full or restricted.
 */
namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public enum VSDAddinAuthorizationLevel {
    FullAccess,
    RestrictedAccess
  }
}
