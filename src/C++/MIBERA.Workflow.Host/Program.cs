/*
 * Runs a line-driven console host for document workflows. Run wires one runtime with an external
 * data exchange and a manual scheduler, registers DocumentService so its events reach waiting
 * activities, and records each workflow's end on its document. Each non-blank line goes to
 * Execute, which answers with one line: submit creates a numbered document and runs its workflow
 * to its first wait, approve and reject raise an event and run that workflow to its next wait or
 * end.
 */
namespace MIBERA.Workflow.Host {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using System.Workflow.Runtime.Hosting;

    // Does the web application's part: posts the CarbonateProjectpurchaserequest form with its btnSubmit,
    // which starts MyWorkflow, then presses each holder's Approve or Reject.
    public static class Program {
        public static void Main() {
            Run(Console.In, Console.Out);
        }

        public static void Run(TextReader input, TextWriter output) {
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService exchange = new ExternalDataExchangeService();
            runtime.AddService(exchange);
            // With the manual scheduler a workflow advances only inside RunWorkflow, on this
            // thread, so each command's answer already shows the workflow's progress.
            ManualWorkflowSchedulerService scheduler = new ManualWorkflowSchedulerService();
            runtime.AddService(scheduler);
            DocumentService service = new DocumentService();
            exchange.AddService(service);
            List<Document> documents = new List<Document>();
            // Completion and termination fire during RunWorkflow; the document is matched by
            // instance id, and Single fails if no document or several carry that id.
            void End(WorkflowEventArgs e, string state) {
                documents.Single(d => d.WorkflowInstanceId == e.WorkflowInstance.InstanceId).State = state;
            }
            runtime.WorkflowCompleted += (sender, e) => End(e, "completed");
            runtime.WorkflowTerminated += (sender, e) => End(e, "terminated");
            string line;
            while ((line = input.ReadLine()) != null) {
                // Empty entries are dropped, so repeated spaces are harmless and a blank line
                // produces no output.
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length > 0) {
                    output.WriteLine(Execute(words, runtime, scheduler, service, documents));
                }
            }
        }

        private static string Execute(string[] words, WorkflowRuntime runtime, ManualWorkflowSchedulerService scheduler, DocumentService service, List<Document> documents) {
            if (words[0] == "submit") {
                if (words.Length < 2 || words[1].Contains('=')) {
                    return "submit needs an initiator: submit INITIATOR NAME=VALUE ...";
                }
                Dictionary<string, string> fields = new Dictionary<string, string>();
                foreach (string field in words.Skip(2)) {
                    // Splitting at the first '=' only keeps '=' inside values; x= gives an empty
                    // value, and a repeated name keeps its last value.
                    string[] pair = field.Split('=', 2);
                    if (pair.Length < 2) {
                        return $"not a field: {field} (NAME=VALUE)";
                    }
                    fields[pair[0]] = pair[1];
                }
                // Numbers start at 1 in list order, so document n sits at index n - 1, which
                // approve and reject rely on.
                Document document = new Document(documents.Count + 1, fields);
                documents.Add(document);
                WorkflowInstance instance = runtime.CreateWorkflow(typeof(MyWorkflow), new Dictionary<string, object> {
                    ["WFInstanceID"] = Guid.NewGuid(), ["Initiator"] = words[1], ["Document"] = document,
                });
                // Stored before Start so a workflow ending in its first run can already be matched
                // by End.
                document.WorkflowInstanceId = instance.InstanceId;
                instance.Start();
                scheduler.RunWorkflow(instance.InstanceId);
                return document.ToString();
            }
            if (words[0] != "approve" && words[0] != "reject") {
                return $"unknown command: {words[0]} (submit, approve or reject)";
            }
            if (words.Length != 2 || !int.TryParse(words[1], out int number) || number < 1 || number > documents.Count) {
                return $"no such document: {string.Join(' ', words.Skip(1))}";
            }
            Document target = documents[number - 1];
            try {
                if (words[0] == "approve") {
                    service.Approve(target);
                } else {
                    service.Reject(target);
                }
            } catch (EventDeliveryFailedException) {
                return $"not waiting for {words[0]}: {target}";
            }
            scheduler.RunWorkflow(target.WorkflowInstanceId);
            return target.ToString();
        }
    }
}
