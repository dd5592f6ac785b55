namespace MIBERA.Workflow.Host {
    using System;
    using MIBERA.Workflow.DocumentBase;

    // The holder's Approve and Reject buttons: each raises its event for the document's workflow instance.
    public class DocumentService : IDocumentService {
        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        public void Approve(Document document) {
            this.RaiseApproveDocumentWorkflowEvent?.Invoke(null, new DocumentEventArgs(document.WorkflowInstanceId, document));
        }

        public void Reject(Document document) {
            this.RaiseRejectDocumentWorkflowEvent?.Invoke(null, new DocumentEventArgs(document.WorkflowInstanceId, document));
        }
    }
}
