/*
 * Resolves an engine service from its Type, returned as a plain object.
 */
using System;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   public interface VSDIEngineServiceProvider
   {
      object GetVSDService(Type iServiceType);
   }
}
