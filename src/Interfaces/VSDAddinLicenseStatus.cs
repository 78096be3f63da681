/*
 * Whether an add-in license is authorized or not.
 */
namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public enum VSDAddinLicenseStatus {
    Authorized,
    NotAuthorized
  }
}
