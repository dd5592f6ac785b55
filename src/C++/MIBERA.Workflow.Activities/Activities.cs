/*
 * Workflow activities that move a document between holders and collect values for the workflow,
 * all sharing state through RootWorkflow. RootWorkflow climbs to the top of the activity tree and
 * reads or writes a dependency property there by name. The root workflow must therefore register
 * Document, Initiator and one property per imported parameter. ImportPageActivity copies posted
 * fields into those properties, the employee, position and initiator activities name the
 * document's next holder, and DocumentActionActivity keeps the document that arrives with an
 * approve or reject event.
 */
namespace MIBERA.Workflow.Activities {
    using System;
    using System.Collections.Generic;
    using MIBERA.Workflow.DocumentBase;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    public class SquentialWF : SequentialWorkflowActivity {
        public static DependencyProperty CategoryProperty = DependencyProperty.Register("Category", typeof(Category), typeof(SquentialWF));

        public Category Category {
            get { return ((Category)(this.GetValue(CategoryProperty))); }
            set { this.SetValue(CategoryProperty, value); }
        }
    }

    public enum ParameterType {
        Text,
    }

    public class Parameter {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        public string Value { get; set; }
    }

    // The workflow declares Document and Initiator; an activity finds them by name on its root workflow.
    internal static class RootWorkflow {
        /// <summary>
        /// Follows Parent links until one is null; the activity with no parent is the root
        /// workflow, and a root passed in comes back as is.
        /// </summary>
        private static Activity Of(Activity activity) {
            while (activity.Parent != null) {
                activity = activity.Parent;
            }
            return activity;
        }

        /// <summary>
        /// The property is looked up against the root's runtime type, so properties declared on a
        /// derived workflow are found; the name must match its registration exactly.
        /// </summary>
        internal static object Get(Activity activity, string name) {
            Activity workflow = Of(activity);
            return workflow.GetValue(DependencyProperty.FromName(name, workflow.GetType()));
        }

        /// <summary>
        /// ImportPageActivity relies on this same by-name lookup to store each parameter under its
        /// own name.
        /// </summary>
        internal static void Set(Activity activity, string name, object value) {
            Activity workflow = Of(activity);
            workflow.SetValue(DependencyProperty.FromName(name, workflow.GetType()), value);
        }

        /// <summary>
        /// A null Document value comes back as null; a value not implementing IDocument makes the
        /// cast throw.
        /// </summary>
        internal static IDocument Document(Activity activity) {
            return (IDocument)Get(activity, "Document");
        }
    }

    // Imports the fields that the page's ActionButton posted into the workflow properties of the same names.
    public class ImportPageActivity : Activity {
        public static DependencyProperty ActionButtonProperty = DependencyProperty.Register("ActionButton", typeof(string), typeof(ImportPageActivity));

        public static DependencyProperty FilePathProperty = DependencyProperty.Register("FilePath", typeof(string), typeof(ImportPageActivity));

        public static DependencyProperty DynamicPropertiesProperty = DependencyProperty.Register("DynamicProperties", typeof(List<Parameter>), typeof(ImportPageActivity));

        public string ActionButton {
            get { return ((string)(this.GetValue(ActionButtonProperty))); }
            set { this.SetValue(ActionButtonProperty, value); }
        }

        public string FilePath {
            get { return ((string)(this.GetValue(FilePathProperty))); }
            set { this.SetValue(FilePathProperty, value); }
        }

        public List<Parameter> DynamicProperties {
            get { return ((List<Parameter>)(this.GetValue(DynamicPropertiesProperty))); }
            set { this.SetValue(DynamicPropertiesProperty, value); }
        }

        /// <summary>
        /// For each parameter in list order, a field the form posted under the parameter's name
        /// wins, and Value is used only when GetField gives null, so a posted empty string is kept.
        /// Example: a parameter wfRadioButtonList12479Value whose Value is Material sets the root
        /// property to Stock if the form posted Stock, else to Material. Two parameters with one
        /// name leave the later one's result.
        /// </summary>
        protected override void Execute() {
            IDocument document = RootWorkflow.Document(this);
            foreach (Parameter parameter in this.DynamicProperties) {
                RootWorkflow.Set(this, parameter.Name, document.GetField(parameter.Name) ?? parameter.Value);
            }
        }
    }

    public class EmployeeActivity : Activity {
        public static DependencyProperty EmployeeNameProperty = DependencyProperty.Register("EmployeeName", typeof(string), typeof(EmployeeActivity));

        public static DependencyProperty UserNameProperty = DependencyProperty.Register("UserName", typeof(string), typeof(EmployeeActivity));

        public static DependencyProperty UserEmailProperty = DependencyProperty.Register("UserEmail", typeof(string), typeof(EmployeeActivity));

        public string EmployeeName {
            get { return ((string)(this.GetValue(EmployeeNameProperty))); }
            set { this.SetValue(EmployeeNameProperty, value); }
        }

        public string UserName {
            get { return ((string)(this.GetValue(UserNameProperty))); }
            set { this.SetValue(UserNameProperty, value); }
        }

        public string UserEmail {
            get { return ((string)(this.GetValue(UserEmailProperty))); }
            set { this.SetValue(UserEmailProperty, value); }
        }

        /// <summary>
        /// With all three values given, the host's Document shows the holder as the user name
        /// followed by name and email in parentheses.
        /// </summary>
        protected override void Execute() {
            RootWorkflow.Document(this).SetHolder(this.UserName, this.EmployeeName, this.UserEmail);
        }
    }

    public class PositionActivity : Activity {
        public static DependencyProperty PositionProperty = DependencyProperty.Register("Position", typeof(string), typeof(PositionActivity));

        public string Position {
            get { return ((string)(this.GetValue(PositionProperty))); }
            set { this.SetValue(PositionProperty, value); }
        }

        /// <summary>
        /// With no user name and no email, the host's Document makes the bare position name the
        /// holder, e.g. 221-Procurement Section Head.
        /// </summary>
        protected override void Execute() {
            RootWorkflow.Document(this).SetHolder(null, this.Position, null);
        }
    }

    public class InitiatorActivity : Activity {
        /// <summary>
        /// The initiator stored on the root goes in as the user name alone, so the host's Document
        /// shows just that name, e.g. jdoe.
        /// </summary>
        protected override void Execute() {
            RootWorkflow.Document(this).SetHolder((string)RootWorkflow.Get(this, "Initiator"), null, null);
        }
    }

    // Waits for the holder's action on the document: ActionTitle is its caption.
    public abstract class DocumentActionActivity : HandleExternalEventActivity {
        public static DependencyProperty ActionTitleProperty = DependencyProperty.Register("ActionTitle", typeof(string), typeof(DocumentActionActivity));

        public static DependencyProperty DocumentProperty = DependencyProperty.Register("Document", typeof(IDocument), typeof(DocumentActionActivity));

        public string ActionTitle {
            get { return ((string)(this.GetValue(ActionTitleProperty))); }
            set { this.SetValue(ActionTitleProperty, value); }
        }

        public IDocument Document {
            get { return ((IDocument)(this.GetValue(DocumentProperty))); }
            set { this.SetValue(DocumentProperty, value); }
        }

        /// <summary>
        /// Runs once the awaited event has arrived; the args must be DocumentEventArgs or the cast
        /// throws, and the carried document replaces the current Document.
        /// </summary>
        protected override void OnInvoked(EventArgs e) {
            this.Document = ((DocumentEventArgs)e).Document;
        }
    }

    public class ApproveDocumentActivity : DocumentActionActivity {
    }

    public class RejectDocumentActivity : DocumentActionActivity {
    }
}
