/*
 * Kinds of generated code file: implementation or header.
 */
namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public enum VSDCodeFileType {
    Implementation,
    Header
  }
}
