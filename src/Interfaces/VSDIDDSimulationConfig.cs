/*
 * Mutable settings for a simulation run passed to SimulateSwitcher. The two flags default to
 * false, and the Concatenation and MsgcatalogPath strings stay null until set, since no
 * constructor assigns them.
 */
namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public class VSDIDDSimulationConfig
  {
    private bool _lightSimulation = false;
    public bool LightSimulation
    {
      get { return _lightSimulation; }
      set { _lightSimulation = value; }
    }
    private string _concatenation;
    public string Concatenation
    {
      get { return _concatenation; }
      set { _concatenation = value; }
    }
    private string _msgcatalogPath;
    public string MsgcatalogPath
    {
      get { return _msgcatalogPath; }
      set { _msgcatalogPath = value; }
    }
    private bool _useVirtualNLS = false;
    public bool UseVirtualNLS
    {
      get { return _useVirtualNLS; }
      set { _useVirtualNLS = value; }
    }
  }
}
