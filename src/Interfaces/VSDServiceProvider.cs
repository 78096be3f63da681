using System;
using System.Collections.Generic;
using com.quavanex.alsavel.codegen.Infra.Interfaces;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  /// <summary>
  /// ServiceProvider is a "Watchdog" that gives access to the VSDKit services.
  /// It is constructed by the Engine and can be used by the AddIn client to access the services.
  /// </summary>
  public class VSDServiceProvider : VSDIEngineServiceProvider
  {
    /// <summary>
    /// Keyed by exact Type: a lookup under a base type or interface that was not used as the key
    /// finds nothing.
    /// </summary>
    private Dictionary<Type, object> _services;
    public VSDServiceProvider()
    {
      _services = new Dictionary<Type, object>();
    }
    /// <summary>
    /// Registering the same type again replaces the earlier service.
    /// </summary>
    public void AddService(Type iServiceType, object iServiceImpl)
    {
      object serviceImpl;
      if (_services.TryGetValue(iServiceType, out serviceImpl))
        _services.Remove(iServiceType);
      _services[iServiceType] = iServiceImpl;
    }
    /// <summary>
    /// Returns null for an unregistered type rather than throwing.
    /// </summary>
    public object GetVSDService(Type iServiceType)
    {
      object serviceImpl;
      if (_services.TryGetValue(iServiceType, out serviceImpl))
        return serviceImpl;
      return null;
    }
  }
}
