// A stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel), which neither .NET nor Mono ships:
// only what MyWorkflow, the MIBERA classes and the host call, run on the caller's thread.
namespace System.Workflow.ComponentModel {
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.Activities;

    public sealed class DependencyProperty {
        private static readonly Dictionary<(Type, string), DependencyProperty> registered = new Dictionary<(Type, string), DependencyProperty>();

        private readonly Type propertyType;

        private DependencyProperty(Type propertyType) {
            this.propertyType = propertyType;
        }

        internal object DefaultValue {
            get { return this.propertyType.IsValueType ? Activator.CreateInstance(this.propertyType) : null; }
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType) {
            DependencyProperty property = new DependencyProperty(propertyType);
            registered.Add((ownerType, name), property);
            return property;
        }

        public static DependencyProperty FromName(string propertyName, Type ownerType) {
            return registered.TryGetValue((ownerType, propertyName), out DependencyProperty property) ? property : null;
        }
    }

    public class DependencyObject {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public object GetValue(DependencyProperty dependencyProperty) {
            return this.values.TryGetValue(dependencyProperty, out object value) ? value : dependencyProperty.DefaultValue;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value) {
            this.values[dependencyProperty] = value;
        }
    }

    public class Activity : DependencyObject {
        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        /// <summary>
        /// Takes no execution context and returns nothing in this stub, unlike WF3, whose Execute
        /// gets an ActivityExecutionContext and returns an ActivityExecutionStatus.
        /// </summary>
        protected internal virtual void Execute() {
        }

        // Runs the activity; each item it yields is the set of event handlers it waits on before it goes on.
        internal virtual IEnumerable<IList<HandleExternalEventActivity>> Run() {
            this.Execute();
            yield break;
        }
    }

    public class CompositeActivity : Activity {
        public CompositeActivity() {
            this.Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; }

        protected bool CanModifyActivities { get; set; }

        // Runs the children in order, as a sequence does.
        internal override IEnumerable<IList<HandleExternalEventActivity>> Run() {
            foreach (Activity child in this.Activities) {
                foreach (IList<HandleExternalEventActivity> wait in child.Run()) {
                    yield return wait;
                }
            }
        }
    }

    public sealed class ActivityCollection : Collection<Activity> {
        private readonly CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner) {
            this.owner = owner;
        }

        /// <summary>
        /// Adds the child whatever CanModifyActivities holds in this stub, unlike WF3, which throws
        /// when activities change while it is false.
        /// </summary>
        protected override void InsertItem(int index, Activity item) {
            item.Parent = this.owner;
            base.InsertItem(index, item);
        }
    }

    public sealed class TerminateActivity : Activity {
        protected internal override void Execute() {
            // Throws on the running thread in this stub, while WF3 has its runtime terminate the
            // instance and raise WorkflowTerminated.
            throw new WorkflowTerminatedException();
        }
    }

    internal sealed class WorkflowTerminatedException : Exception {
    }
}

namespace System.Workflow.ComponentModel.Compiler {
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute {
        /// <summary>
        /// Both arguments are dropped in this stub, unlike WF3, which keeps them as FileName and
        /// MD5Digest.
        /// </summary>
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest) {
        }
    }
}

// Only imported by the workflow file: a placeholder lets each using compile.
namespace System.Workflow.ComponentModel.Serialization {
    internal static class Placeholder {
    }
}

namespace System.Workflow.ComponentModel.Design {
    internal static class Placeholder {
    }
}
