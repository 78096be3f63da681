namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   /// <summary>
   /// Customization of an extension: controller part
   /// </summary>
   public interface VSDIExtensionController
   {
      /// <summary>
      /// Name of the extension
      /// </summary>
      string Name { get; }

      /// <summary>
      /// Will be called when the view is activated
      /// </summary>
      void Activated();

      /// <summary>
      /// Will be called when the view looses focus
      /// </summary>
      void LostFocus();
   }
}
