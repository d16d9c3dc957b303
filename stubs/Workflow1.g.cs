// Stands in for the class that WF4's XAML build generates from x:Class in src/Workflow1.xaml.
namespace OrderProcess
{
    public partial class Workflow1 : System.Activities.Activity
    {}
}
