namespace com.quavanex.alsavel.codegen.Infra.CodeEditorModel
{
  /// <summary>
  /// A segment of code [start position, end position[.
  /// The segment is not exactly up-to-date, but mostly.
  /// </summary>
  public class MTLCodeSegment
  {
    /// <summary>
    /// FirstPosition is inside the segment and SecondPosition is the first position after it. Both
    /// are kept as given and are not updated by later edits.
    /// </summary>
    private MTLCodePosition _firstPosition;
    public MTLCodePosition FirstPosition { get { return _firstPosition; } }
    private MTLCodePosition _secondPosition;
    public MTLCodePosition SecondPosition { get { return _secondPosition; } }

    internal MTLCodeSegment(MTLCodePosition iFirstPosition, MTLCodePosition iSecondPosition)
    {
      _firstPosition = iFirstPosition;
      _secondPosition = iSecondPosition;
     }
  }
}
