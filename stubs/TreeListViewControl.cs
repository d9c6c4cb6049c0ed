// Stand-in for the TreeListViewControl library, which no package serves: only the type that Preloader constructs.
namespace TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior { }
}
