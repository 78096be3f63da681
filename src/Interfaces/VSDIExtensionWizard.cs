using System;
using System.Windows.Forms;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
    /// <summary>
    /// One wizard driven by the engine's Back, Next, Finish and Cancel buttons. CanFinish and
    /// CanGoNext set which buttons are enabled, and the two events ask the engine to read them
    /// again. FinishClicked returns the wizard result as an object, and BackClicked returns a bool
    /// the engine receives.
    /// </summary>
    public interface VSDIExtensionWizard
    {
        /// <summary>
        /// Provides the wizard content
        /// </summary>
        void GetWizardContent(Panel iContentPanel);

        /// <summary>
        /// Finish can be activated
        /// </summary>
        bool CanFinish { get; }

        /// <summary>
        /// True if the next button can be activated
        /// </summary>
        bool CanGoNext { get; }

        /// <summary>
        /// Current finish can has changed of state
        /// </summary>
        event EventHandler FinishStateChanged;

        /// <summary>
        /// Indicates that the step is finished
        /// </summary>
        event EventHandler NextStateChanged;

        /// <summary>
        /// Notification that a cancel has been clicked
        /// </summary>
        void CancelClicked();
        /// <summary>
        /// Notification that a Back has been clicked
        /// </summary>
        bool BackClicked();
        /// <summary>
        /// Notification that a Finish has been clicked
        /// </summary>
        object FinishClicked();

        /// <summary>
        /// Notification that a Next has been clicked
        /// </summary>
        void NextClicked();
    }
}
