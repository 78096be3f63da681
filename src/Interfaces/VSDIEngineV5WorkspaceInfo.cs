namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   /// <summary>
   /// Information about a V5 environment (a workspace, a module, a framework, etc). All path are updated according to current selection of the vsd controller
   /// </summary>
   public interface VSDIEngineV5WorkspaceInfo
   {
      /// <summary>
      /// Name of current workspace
      /// </summary>
      string WorkspaceName { get; }

      /// <summary>
      /// Path of the root dir of current workspace. Returns null if there is no local.
      /// </summary>
      string WorkspacePath { get; }

      /// <summary>
      /// Name of the current framework
      /// </summary>
      string FrameworkName { get; }

      /// <summary>
      /// Name of the current module
      /// </summary>
      string ModuleName { get; }

      /// <summary>
      /// Returns a concatenation of paths where each file can potentially found (from lowest to higher in the workspace). Returns "" if there is no current activity logged.
      /// </summary>
      string[] Concatenation { get; }

      /// <summary>
      /// Returns OS extension of the current activity. Returns "" if there is no current activity logged.
      /// </summary>
      string OSExtension { get; }
   }
}
