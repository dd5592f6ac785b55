// A stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities), which neither .NET nor Mono ships.
namespace System.Workflow.Activities {
    using System.Collections.Generic;
    using System.Linq;
    using System.Workflow.Activities.Rules;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;

    public class SequentialWorkflowActivity : CompositeActivity {
    }

    public sealed class EventDrivenActivity : CompositeActivity {
    }

    public sealed class IfElseBranchActivity : CompositeActivity {
        public RuleConditionReference Condition { get; set; }
    }

    // Runs the first branch whose condition holds, or that has none.
    public sealed class IfElseActivity : CompositeActivity {
        internal override IEnumerable<IList<HandleExternalEventActivity>> Run() {
            IfElseBranchActivity branch = this.Activities.Cast<IfElseBranchActivity>()
                .FirstOrDefault(b => b.Condition == null || b.Condition.Evaluate(this));
            return branch == null ? [] : branch.Run();
        }
    }

    // Waits for the first of the events that open its branches, then runs that branch.
    public sealed class ListenActivity : CompositeActivity {
        internal override IEnumerable<IList<HandleExternalEventActivity>> Run() {
            List<HandleExternalEventActivity> events = this.Activities
                .Select(branch => (HandleExternalEventActivity)((CompositeActivity)branch).Activities[0]).ToList();
            yield return events;
            foreach (IList<HandleExternalEventActivity> wait in this.Activities[events.FindIndex(e => e.Received != null)].Run()) {
                yield return wait;
            }
        }
    }

    public class HandleExternalEventActivity : Activity {
        internal EventArgs Received { get; set; }

        public Type InterfaceType { get; set; }

        public string EventName { get; set; }

        protected virtual void OnInvoked(EventArgs e) {
        }

        internal override IEnumerable<IList<HandleExternalEventActivity>> Run() {
            if (this.Received == null) {
                yield return [this];
            }
            this.OnInvoked(this.Received);
        }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute {
    }

    /// <summary>
    /// Carries only the instance id, unlike WF3's class, which also has Identity, WaitForIdle,
    /// WorkItem and WorkHandler.
    /// </summary>
    public class ExternalDataEventArgs : EventArgs {
        public ExternalDataEventArgs(Guid instanceId) {
            this.InstanceId = instanceId;
        }

        public Guid InstanceId { get; }
    }

    public class EventDeliveryFailedException : SystemException {
        public EventDeliveryFailedException(string message) : base(message) {
        }
    }

    public class ExternalDataExchangeService {
        internal WorkflowRuntime Runtime { get; set; }

        // Hooks every event of each [ExternalDataExchange] interface that the service implements.
        public void AddService(object service) {
            foreach (Type type in service.GetType().GetInterfaces().Where(i => i.IsDefined(typeof(ExternalDataExchangeAttribute), false))) {
                foreach (System.Reflection.EventInfo info in type.GetEvents()) {
                    EventHandler<ExternalDataEventArgs> raise = (sender, e) => this.Runtime.Deliver(type, info.Name, e);
                    info.AddEventHandler(service, Delegate.CreateDelegate(info.EventHandlerType, raise.Target, raise.Method));
                }
            }
        }
    }
}
