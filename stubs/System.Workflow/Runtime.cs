// A stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime), which neither .NET nor Mono ships:
// Start and a delivered event only schedule an instance; as WF3's manual scheduler does, RunWorkflow then runs it
// on the caller's thread up to its next wait or its end. No other scheduler is stood in for.
namespace System.Workflow.Runtime.Hosting {
    public sealed class ManualWorkflowSchedulerService {
        internal WorkflowRuntime Runtime { get; set; }

        public bool RunWorkflow(Guid workflowInstanceId) {
            return this.Runtime.Run(workflowInstanceId);
        }
    }
}

namespace System.Workflow.Runtime {
    using System.Collections.Generic;
    using System.Linq;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime.Hosting;

    public sealed class WorkflowRuntime {
        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowEventArgs> WorkflowCompleted;

        public event EventHandler<WorkflowEventArgs> WorkflowTerminated;

        /// <summary>
        /// Only the exchange and the manual scheduler are wired to this runtime in this stub and
        /// any other service is dropped, unlike WF3, which keeps each added service for GetService.
        /// </summary>
        public void AddService(object service) {
            if (service is ExternalDataExchangeService exchange) {
                exchange.Runtime = this;
            } else if (service is ManualWorkflowSchedulerService scheduler) {
                scheduler.Runtime = this;
            }
        }

        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues) {
            Activity workflow = (Activity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> argument in namedArgumentValues) {
                workflowType.GetProperty(argument.Key).SetValue(workflow, argument.Value);
            }
            WorkflowInstance instance = new WorkflowInstance(this, workflow);
            this.instances.Add(instance.InstanceId, instance);
            return instance;
        }

        internal void Deliver(Type interfaceType, string eventName, ExternalDataEventArgs e) {
            HandleExternalEventActivity handler = this.instances.TryGetValue(e.InstanceId, out WorkflowInstance instance)
                ? instance.Waiting.FirstOrDefault(h => h.InterfaceType == interfaceType && h.EventName == eventName)
                : null;
            if (handler == null) {
                throw new EventDeliveryFailedException($"Event \"{eventName}\" on interface type \"{interfaceType}\" for instance id \"{e.InstanceId}\" cannot be delivered.");
            }
            handler.Received = e;
            instance.Scheduled = true;
        }

        internal bool Run(Guid instanceId) {
            if (!this.instances.TryGetValue(instanceId, out WorkflowInstance instance) || !instance.Scheduled) {
                return false;
            }
            instance.Resume();
            return true;
        }

        internal void End(WorkflowInstance instance, bool terminated) {
            this.instances.Remove(instance.InstanceId);
            (terminated ? this.WorkflowTerminated : this.WorkflowCompleted)?.Invoke(this, new WorkflowEventArgs(instance));
        }
    }

    public sealed class WorkflowInstance {
        private readonly WorkflowRuntime runtime;

        private readonly IEnumerator<IList<HandleExternalEventActivity>> steps;

        internal WorkflowInstance(WorkflowRuntime runtime, Activity workflow) {
            this.runtime = runtime;
            this.steps = workflow.Run().GetEnumerator();
        }

        public Guid InstanceId { get; } = Guid.NewGuid();

        internal IList<HandleExternalEventActivity> Waiting { get; private set; } = [];

        internal bool Scheduled { get; set; }

        public void Start() {
            this.Scheduled = true;
        }

        internal void Resume() {
            this.Scheduled = false;
            this.Waiting = [];
            try {
                if (this.steps.MoveNext()) {
                    this.Waiting = this.steps.Current;
                    return;
                }
            } catch (WorkflowTerminatedException) {
                this.runtime.End(this, true);
                return;
            }
            this.runtime.End(this, false);
        }
    }

    public class WorkflowEventArgs : EventArgs {
        internal WorkflowEventArgs(WorkflowInstance instance) {
            this.WorkflowInstance = instance;
        }

        public WorkflowInstance WorkflowInstance { get; }
    }
}
