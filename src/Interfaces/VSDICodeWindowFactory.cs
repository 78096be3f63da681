/*
 * Supplies a code window for the language service identified by a Guid.
 */
using System;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public interface VSDICodeWindowFactory
  {
    VSDICodeWindow GetCodeWindow(Guid iLanguageService);
  }
}
