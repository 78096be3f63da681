/*
 * Factory interface whose only member creates MTLIProcessor instances.
 */
namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public interface MTLIProcessorFactory
  {
    MTLIProcessor CreateProcessor();
  }
}
