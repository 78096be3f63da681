namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   /// <summary>
   /// Commands the engine forwards to the active design view. Undo and Redo may do nothing when
   /// there is no history.
   /// </summary>
   public interface VSDIExtensionCommandUser
   {
      /// <summary>
      /// Cancel current interactive activity
      /// </summary>
      void Cancel();
      /// <summary>
      /// Undo the last action (if possible)
      /// </summary>
      void Undo();
      /// <summary>
      /// Redo the last Action (if possible)
      /// </summary>
      void Redo();
   }
}
