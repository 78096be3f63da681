/*
 * Undo and redo contract with availability checks and a Discard operation.
 */
namespace com.quavanex.alsavel.codegen.Infra
{
  public interface VSDIUndoManager
  {
    void Undo();
    void Redo();
    
    bool CanUndo();
    bool CanRedo();
    
    void Discard();
  }
}
