/*
 * Service contract for license checks, the authorization level, simulation runs, and the simulator
 * and environment state flags.
 */
namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public interface VSDICustoSwitcherService
  {
    void CheckLicenseSwitcher();
    VSDAddinAuthorizationLevel GetAuthorizationLevelSwitcher();
    void SimulateSwitcher(string iDSGenFilePath, VSDIDDSimulationConfig iSimulationConfig);
    bool SimulatorMode { get; set; }
    VSDWSEnvironmentStatus WSEnvStatus { get;set; }
  }
}
