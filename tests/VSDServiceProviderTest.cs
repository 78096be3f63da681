/*
 * Adds services by type and reads them back through the VSDIEngineServiceProvider interface: a
 * second AddService for a type replaces the first, and a type never added gives null.
 */
using com.quavanex.alsavel.codegen.Infra.Interfaces;
using Xunit;

namespace com.quavanex.alsavel.codegen.Infra.Tests
{
  /// <summary>
  /// Services that the engine adds and an add-in looks up by type.
  /// </summary>
  public class VSDServiceProviderTest
  {
    [Fact]
    public void GivesLatestServiceForType()
    {
      VSDServiceProvider provider = new VSDServiceProvider();
      provider.AddService(typeof(string), "first");
      provider.AddService(typeof(string), "second");
      provider.AddService(typeof(int), 1);
      VSDIEngineServiceProvider engineServices = provider;

      Assert.Equal("second", engineServices.GetVSDService(typeof(string)));
      Assert.Equal(1, engineServices.GetVSDService(typeof(int)));
      Assert.Null(engineServices.GetVSDService(typeof(double)));
    }
  }
}
