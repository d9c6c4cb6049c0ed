// Stand-in for the Ac.WpfControls library, which no package serves: only the type that Preloader constructs.
namespace Ac.WpfControls
{
    public class IntegerUpDown { }
}
