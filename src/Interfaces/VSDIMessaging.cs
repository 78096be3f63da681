using System;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   /// <summary>
   /// Returns error messages to the user
   /// </summary>
   public interface VSDIMessaging
   {
      /// <summary>
      /// Throw an internal failure
      /// </summary>
      void ThrowFailure(Exception ex);

      /// <summary>
      /// Reports an error message to the user, unlike ThrowFailure, which takes an internal
      /// exception.
      /// </summary>
      void ThrowError(string iMessage);
   }
}
