// Stand-in for Microsoft.Xaml.Behaviors.Wpf, which the registry does not serve here: only the type that Preloader constructs.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction { }
}
