// Stand-in for System.Activities (WF4), which no package serves for .NET: it runs the CodeActivity
// elements of a workflow's embedded XAML, each argument bound by "[Name]" to a workflow argument.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace System.Activities
{
    public abstract class Activity
    {}
    public abstract class CodeActivity : Activity
    {
        protected abstract void Execute(CodeActivityContext context);
        internal void Run(CodeActivityContext context)
        {
            Execute(context);
        }
    }
    public class CodeActivityContext
    {
        internal IDictionary<string, object> Values;
        internal IDictionary<string, object> Outputs = new Dictionary<string, object>();
    }
    public abstract class Argument
    {
        internal string Name;
    }
    public class InArgument<T> : Argument
    {
        public T Get(CodeActivityContext context)
        {
            return (T)context.Values[Name];
        }
    }
    public class OutArgument<T> : Argument
    {
        public void Set(CodeActivityContext context, T value)
        {
            context.Values[Name] = context.Outputs[Name] = value;
        }
    }
    public static class WorkflowInvoker
    {
        public static IDictionary<string, object> Invoke(Activity workflow, IDictionary<string, object> inputs)
        {
            var type = workflow.GetType();
            var context = new CodeActivityContext() { Values = new Dictionary<string, object>(inputs) };
            var body = XElement.Load(type.Assembly.GetManifestResourceStream(type.FullName + ".xaml")).Elements();
            foreach (var element in body.Where(e => e.Name.LocalName != "Members"))
            {
                var name = element.Name.NamespaceName.Replace("clr-namespace:", "") + "." + element.Name.LocalName;
                // Unlike WF4, composite activities such as Sequence fail this cast.
                var activity = (CodeActivity)Activator.CreateInstance(type.Assembly.GetType(name, true));
                foreach (var attribute in element.Attributes())
                {
                    var property = activity.GetType().GetProperty(attribute.Name.LocalName);
                    var argument = (Argument)Activator.CreateInstance(property.PropertyType);
                    // WF4 evaluates the bracketed text as a Visual Basic expression; here the
                    // brackets are only stripped and the rest is used as an argument name.
                    argument.Name = attribute.Value.Trim('[', ']');
                    property.SetValue(activity, argument);
                }
                activity.Run(context);
            }
            return context.Outputs;
        }
    }
}
