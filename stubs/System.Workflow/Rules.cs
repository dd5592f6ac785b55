// A stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities.Rules), which neither .NET nor Mono ships:
// it reads only the parts of the .rules markup that this project's rules use.
namespace System.Workflow.Activities.Rules {
    using System.IO;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using System.Xml.Linq;

    public class RuleConditionReference {
        private static readonly XNamespace Workflow = "http://schemas.microsoft.com/winfx/2006/xaml/workflow";

        public string ConditionName { get; set; }

        // Evaluates the condition against the workflow, from the rules its assembly embeds as "<workflow type>.rules".
        internal bool Evaluate(Activity activity) {
            Activity workflow = activity;
            while (workflow.Parent != null) {
                workflow = workflow.Parent;
            }
            Type type = workflow.GetType();
            using Stream rules = type.Assembly.GetManifestResourceStream(type.FullName + ".rules")
                ?? throw new InvalidOperationException("No rules embedded as " + type.FullName + ".rules");
            XElement condition = XDocument.Load(rules).Descendants(Workflow + "RuleExpressionCondition")
                .Single(c => (string)c.Attribute("Name") == this.ConditionName);
            return (bool)Evaluate(Part(condition, "Expression"), workflow);
        }

        private static XElement Part(XElement expression, string name) {
            return expression.Element(expression.Name.Namespace + (expression.Name.LocalName + "." + name)).Elements().Single();
        }

        private static object Evaluate(XElement expression, Activity workflow) {
            // Knows only four expression kinds in this stub, far fewer than WF3 rules accept.
            switch (expression.Name.LocalName) {
                case "CodeThisReferenceExpression":
                    return workflow;
                case "CodePropertyReferenceExpression":
                    object target = Evaluate(Part(expression, "TargetObject"), workflow);
                    return target.GetType().GetProperty((string)expression.Attribute("PropertyName")).GetValue(target);
                case "CodePrimitiveExpression":
                    // A primitive comes back as its text here, so a number compares as a string,
                    // unlike WF3, which reads the typed value.
                    return Part(expression, "Value").Value;
                case "CodeBinaryOperatorExpression" when (string)expression.Attribute("Operator") == "ValueEquality":
                    return Equals(Evaluate(Part(expression, "Left"), workflow), Evaluate(Part(expression, "Right"), workflow));
                default:
                    throw new NotSupportedException("Rule expression not supported: " + expression);
            }
        }
    }
}
