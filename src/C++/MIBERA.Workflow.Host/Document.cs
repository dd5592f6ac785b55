namespace MIBERA.Workflow.Host {
    using System;
    using System.Collections.Generic;
    using MIBERA.Workflow.DocumentBase;

    // The document that a posted form made: its fields by name, who holds it now, and how its workflow ended.
    public class Document : IDocument {
        private readonly Dictionary<string, string> fields;

        public Document(int number, Dictionary<string, string> fields) {
            this.Number = number;
            this.fields = fields;
        }

        public int Number { get; }

        public Guid WorkflowInstanceId { get; set; }

        public string Holder { get; private set; }

        // "completed" or "terminated" once its workflow has ended.
        public string State { get; set; }

        public string GetField(string name) {
            return this.fields.TryGetValue(name, out string value) ? value : null;
        }

        public void SetHolder(string userName, string name, string email) {
            this.Holder = email == null ? userName ?? name : $"{userName} ({name}, {email})";
        }

        public override string ToString() {
            return $"document {this.Number}: {this.Holder}" + (this.State == null ? "" : ", " + this.State);
        }
    }
}
