// Stand-in for MediaPortal, the host program: the interface through which its configuration
// lists a plug-in and opens the plug-in's setup. Not MediaPortal's own code.
namespace MediaPortal.Configuration
{
    public interface ISetupForm
    {
        string PluginName();
        string Description();
        string Author();
        void ShowPlugin();
        bool CanEnable();
        int GetWindowId();
        bool DefaultEnabled();
        bool HasSetup();
        bool GetHome(out string strButtonText, out string strButtonImage, out string strButtonImageFocus, out string strPictureImage);
    }
}
