namespace MIBERA.Workflow.DocumentBase {
    using System;
    using System.Workflow.Activities;

    public enum Category {
        Undervalidation,
    }

    // The document that a submitted form made.
    public interface IDocument {
        // The posted field of that name, or null where the form sent none.
        string GetField(string name);

        // Hands the document on: to an employee (all three), a position (its name) or a user (the user name).
        void SetHolder(string userName, string name, string email);
    }

    [ExternalDataExchange]
    public interface IDocumentService {
        event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;
    }

    public class DocumentEventArgs : ExternalDataEventArgs {
        public DocumentEventArgs(Guid instanceId, IDocument document) : base(instanceId) {
            this.Document = document;
        }

        public IDocument Document { get; }
    }
}
