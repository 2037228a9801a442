/*
 * Declares the contract for control pages: loading values, refreshing them, and raising an event
 * that reports progress as an integer.
 */
namespace PC_Application.View.ControlPages
{
    public delegate void UpdateProgressBarDelegate(object sender, int p_iValue);

    interface ControlPage
    {
        void loadPageValues();
        void updatePageValues();

        event UpdateProgressBarDelegate UpdateProgressBar;
    }
}
