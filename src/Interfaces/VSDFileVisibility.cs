/*
 * Four visibility levels for a file, from Local to Public.
 */
namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public enum VSDFileVisibility {
    Local,
    Private,
    Protected,
    Public
  }
}
