// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors.Media.PlaySoundAction), which
// is not served here: the action that plays a sound from XAML. The add-ins only create one, to load
// the library before their windows open; the stand-in plays nothing.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
