/*
 * Builds a sequential approval workflow that starts from the submit button of a purchase request
 * page and routes the document through a chain of approvers. The root runs a page-import step, a
 * first employee step, then a listen that waits for either an approve or a reject event. Each
 * approval leads on to the next employee or position step and its own approve-or-reject listen.
 * Each rejection runs a reject step, in most branches an initiator step, then a terminate that
 * ends the instance. The page's field values live in registered dependency properties, and the
 * constructor assembles the whole activity tree once.
 */
namespace MIBERA {
    using MIBERA.Workflow.Activities;
    using System;
    using MIBERA.Workflow.DocumentBase;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    
    
    /// <summary>
    /// Links the class to its workflow markup file by path, together with a digest string of that
    /// file.
    /// </summary>
    [WorkflowMarkupSourceAttribute("C:\\inetpub\\wwwroot\\Workflow\\Runtime\\CurrentWorkflows\\CInetpubwwwrootWorkflowWebUserFormsCarbonateProjectpurchaserequest.aspx.btnSubmit.xoml", "DCFFBCA96BCD4FC11516ABB6B9F4B959")]
    public class MyWorkflow : MIBERA.Workflow.Activities.SquentialWF {
        
        /// <summary>
        /// Each static DependencyProperty registers a named value for the workflow; the name string
        /// matches the wrapper property of the same name, which reads and writes through GetValue
        /// and SetValue.
        /// </summary>
        public static DependencyProperty WFInstanceIDProperty = DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MyWorkflow));
        
        public static DependencyProperty InitiatorProperty = DependencyProperty.Register("Initiator", typeof(string), typeof(MyWorkflow));
        
        public static DependencyProperty DocumentProperty = DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MyWorkflow));
        
        /// <summary>
        /// The five string properties from here to chkDelete carry the same names as the five text
        /// parameters given to the page-import step, so each lines up by name with one of them.
        /// </summary>
        public static DependencyProperty ctrlreqValueProperty = DependencyProperty.Register("ctrlreqValue", typeof(string), typeof(MyWorkflow));
        
        public static DependencyProperty ctrlreqTextProperty = DependencyProperty.Register("ctrlreqText", typeof(string), typeof(MyWorkflow));
        
        public static DependencyProperty wfRadioButtonList12479ValueProperty = DependencyProperty.Register("wfRadioButtonList12479Value", typeof(string), typeof(MyWorkflow));
        
        public static DependencyProperty wfRadioButtonList12479TextProperty = DependencyProperty.Register("wfRadioButtonList12479Text", typeof(string), typeof(MyWorkflow));
        
        public static DependencyProperty chkDeleteProperty = DependencyProperty.Register("chkDelete", typeof(string), typeof(MyWorkflow));
        
        /// <summary>
        /// Builds the whole activity tree; the activity fields below stay unset until this call
        /// returns.
        /// </summary>
        public MyWorkflow() {
            this.InitializeComponent();
        }
        
        public System.Guid WFInstanceID {
            get {
                return ((System.Guid)(this.GetValue(WFInstanceIDProperty)));
            }
            set {
                this.SetValue(WFInstanceIDProperty, value);
            }
        }
        
        public string Initiator {
            get {
                return ((string)(this.GetValue(InitiatorProperty)));
            }
            set {
                this.SetValue(InitiatorProperty, value);
            }
        }
        
        public MIBERA.Workflow.DocumentBase.IDocument Document {
            get {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(this.GetValue(DocumentProperty)));
            }
            set {
                this.SetValue(DocumentProperty, value);
            }
        }
        
        public string ctrlreqValue {
            get {
                return ((string)(this.GetValue(ctrlreqValueProperty)));
            }
            set {
                this.SetValue(ctrlreqValueProperty, value);
            }
        }
        
        public string ctrlreqText {
            get {
                return ((string)(this.GetValue(ctrlreqTextProperty)));
            }
            set {
                this.SetValue(ctrlreqTextProperty, value);
            }
        }
        
        public string wfRadioButtonList12479Value {
            get {
                return ((string)(this.GetValue(wfRadioButtonList12479ValueProperty)));
            }
            set {
                this.SetValue(wfRadioButtonList12479ValueProperty, value);
            }
        }
        
        public string wfRadioButtonList12479Text {
            get {
                return ((string)(this.GetValue(wfRadioButtonList12479TextProperty)));
            }
            set {
                this.SetValue(wfRadioButtonList12479TextProperty, value);
            }
        }
        
        public string chkDelete {
            get {
                return ((string)(this.GetValue(chkDeleteProperty)));
            }
            set {
                this.SetValue(chkDeleteProperty, value);
            }
        }
        
        /// <summary>
        /// Creates every activity, sets its settings, nests children inside their parents, and last
        /// adds the three root steps in order: page import, first employee step, first listen.
        /// CanModifyActivities is switched on first because Activities collections can only be
        /// changed while it is true, and switched off at the end to freeze the tree. In each listen
        /// the first event-driven branch starts with an approve step and the second with a reject
        /// step; whichever event arrives first wins and the other branch is cancelled.
        /// </summary>
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreferenceActivity2 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreferenceActivity1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            MIBERA.Workflow.Activities.Parameter parameter5 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter4 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
            System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> parameterList1 = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            this.terminateActivity5 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity4 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity5 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity5 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity10 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity9 = new System.Workflow.Activities.EventDrivenActivity();
            this.listenActivity5 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity4 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.terminateActivity4 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity3 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity4 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity4 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.ifElseBranchActivity4 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity3 = new System.Workflow.Activities.IfElseBranchActivity();
            this.eventDrivenActivity8 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity7 = new System.Workflow.Activities.EventDrivenActivity();
            this.terminateActivity6 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity6 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity6 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity6 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity3 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity5 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity3 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity3 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.ifElseActivity2 = new System.Workflow.Activities.IfElseActivity();
            this.listenActivity4 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity3 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.terminateActivity7 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity7 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity7 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity2 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity2 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity2 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity2 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity12 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity11 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity6 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity5 = new System.Workflow.Activities.EventDrivenActivity();
            this.ifElseBranchActivity2 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity1 = new System.Workflow.Activities.IfElseBranchActivity();
            this.eventDrivenActivity14 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity13 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity4 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new System.Workflow.Activities.EventDrivenActivity();
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity1 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.initiatorActivity7 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.listenActivity6 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity5 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity3 = new System.Workflow.Activities.ListenActivity();
            this.positionActivity1 = new MIBERA.Workflow.Activities.PositionActivity();
            this.ifElseActivity1 = new System.Workflow.Activities.IfElseActivity();
            this.listenActivity7 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity6 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity2 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity2 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // terminateActivity5
            // 
            this.terminateActivity5.Name = "terminateActivity5";
            // 
            // initiatorActivity4
            // 
            this.initiatorActivity4.Name = "initiatorActivity4";
            // 
            // rejectDocumentActivity5
            // 
            this.rejectDocumentActivity5.ActionTitle = "Reject";
            this.rejectDocumentActivity5.Document = null;
            this.rejectDocumentActivity5.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity5.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity5.Name = "rejectDocumentActivity5";
            // 
            // approveDocumentActivity5
            // 
            this.approveDocumentActivity5.ActionTitle = "Approve";
            this.approveDocumentActivity5.Document = null;
            this.approveDocumentActivity5.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity5.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity5.Name = "approveDocumentActivity5";
            // 
            // eventDrivenActivity10
            // 
            this.eventDrivenActivity10.Activities.Add(this.rejectDocumentActivity5);
            this.eventDrivenActivity10.Activities.Add(this.initiatorActivity4);
            this.eventDrivenActivity10.Activities.Add(this.terminateActivity5);
            this.eventDrivenActivity10.Name = "eventDrivenActivity10";
            // 
            // eventDrivenActivity9
            // 
            this.eventDrivenActivity9.Activities.Add(this.approveDocumentActivity5);
            this.eventDrivenActivity9.Name = "eventDrivenActivity9";
            // 
            // listenActivity5
            // 
            this.listenActivity5.Activities.Add(this.eventDrivenActivity9);
            this.listenActivity5.Activities.Add(this.eventDrivenActivity10);
            this.listenActivity5.Name = "listenActivity5";
            // 
            // employeeActivity4
            // 
            this.employeeActivity4.EmployeeName = "Dana Storekeeper";
            this.employeeActivity4.Name = "employeeActivity4";
            this.employeeActivity4.UserEmail = "d.storekeeper@company.example";
            this.employeeActivity4.UserName = "DSTOREKEEPER";
            // 
            // terminateActivity4
            // 
            this.terminateActivity4.Name = "terminateActivity4";
            // 
            // initiatorActivity3
            // 
            this.initiatorActivity3.Name = "initiatorActivity3";
            // 
            // rejectDocumentActivity4
            // 
            this.rejectDocumentActivity4.ActionTitle = "Reject";
            this.rejectDocumentActivity4.Document = null;
            this.rejectDocumentActivity4.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity4.Name = "rejectDocumentActivity4";
            // 
            // approveDocumentActivity4
            // 
            this.approveDocumentActivity4.ActionTitle = "Approve";
            this.approveDocumentActivity4.Document = null;
            this.approveDocumentActivity4.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity4.Name = "approveDocumentActivity4";
            // 
            // ifElseBranchActivity4
            // 
            this.ifElseBranchActivity4.Name = "ifElseBranchActivity4";
            // 
            // ifElseBranchActivity3
            // 
            this.ifElseBranchActivity3.Activities.Add(this.employeeActivity4);
            this.ifElseBranchActivity3.Activities.Add(this.listenActivity5);
            ruleconditionreferenceActivity2.ConditionName = "stock";
            this.ifElseBranchActivity3.Condition = ruleconditionreferenceActivity2;
            this.ifElseBranchActivity3.Name = "ifElseBranchActivity3";
            // 
            // eventDrivenActivity8
            // 
            this.eventDrivenActivity8.Activities.Add(this.rejectDocumentActivity4);
            this.eventDrivenActivity8.Activities.Add(this.initiatorActivity3);
            this.eventDrivenActivity8.Activities.Add(this.terminateActivity4);
            this.eventDrivenActivity8.Name = "eventDrivenActivity8";
            // 
            // eventDrivenActivity7
            // 
            this.eventDrivenActivity7.Activities.Add(this.approveDocumentActivity4);
            this.eventDrivenActivity7.Name = "eventDrivenActivity7";
            // 
            // terminateActivity6
            // 
            this.terminateActivity6.Name = "terminateActivity6";
            // 
            // initiatorActivity6
            // 
            this.initiatorActivity6.Name = "initiatorActivity6";
            // 
            // rejectDocumentActivity6
            // 
            this.rejectDocumentActivity6.ActionTitle = "Reject";
            this.rejectDocumentActivity6.Document = null;
            this.rejectDocumentActivity6.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity6.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity6.Name = "rejectDocumentActivity6";
            // 
            // approveDocumentActivity6
            // 
            this.approveDocumentActivity6.ActionTitle = "Approve";
            this.approveDocumentActivity6.Document = null;
            this.approveDocumentActivity6.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity6.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity6.Name = "approveDocumentActivity6";
            // 
            // terminateActivity3
            // 
            this.terminateActivity3.Name = "terminateActivity3";
            // 
            // initiatorActivity5
            // 
            this.initiatorActivity5.Name = "initiatorActivity5";
            // 
            // rejectDocumentActivity3
            // 
            this.rejectDocumentActivity3.ActionTitle = "Reject";
            this.rejectDocumentActivity3.Document = null;
            this.rejectDocumentActivity3.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity3.Name = "rejectDocumentActivity3";
            // 
            // approveDocumentActivity3
            // 
            this.approveDocumentActivity3.ActionTitle = "Approve";
            this.approveDocumentActivity3.Document = null;
            this.approveDocumentActivity3.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity3.Name = "approveDocumentActivity3";
            // 
            // ifElseActivity2
            // 
            this.ifElseActivity2.Activities.Add(this.ifElseBranchActivity3);
            this.ifElseActivity2.Activities.Add(this.ifElseBranchActivity4);
            this.ifElseActivity2.Name = "ifElseActivity2";
            // 
            // listenActivity4
            // 
            this.listenActivity4.Activities.Add(this.eventDrivenActivity7);
            this.listenActivity4.Activities.Add(this.eventDrivenActivity8);
            this.listenActivity4.Name = "listenActivity4";
            // 
            // employeeActivity3
            // 
            this.employeeActivity3.EmployeeName = "Casey Materials";
            this.employeeActivity3.Name = "employeeActivity3";
            this.employeeActivity3.UserEmail = "c.materials@company.example";
            this.employeeActivity3.UserName = "CMATERIALS";
            // 
            // terminateActivity7
            // 
            this.terminateActivity7.Name = "terminateActivity7";
            // 
            // rejectDocumentActivity7
            // 
            this.rejectDocumentActivity7.ActionTitle = "Reject";
            this.rejectDocumentActivity7.Document = null;
            this.rejectDocumentActivity7.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity7.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity7.Name = "rejectDocumentActivity7";
            // 
            // approveDocumentActivity7
            // 
            this.approveDocumentActivity7.ActionTitle = "Approve";
            this.approveDocumentActivity7.Document = null;
            this.approveDocumentActivity7.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity7.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity7.Name = "approveDocumentActivity7";
            // 
            // terminateActivity2
            // 
            this.terminateActivity2.Name = "terminateActivity2";
            // 
            // initiatorActivity2
            // 
            this.initiatorActivity2.Name = "initiatorActivity2";
            // 
            // rejectDocumentActivity2
            // 
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            // 
            // approveDocumentActivity2
            // 
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            // 
            // eventDrivenActivity12
            // 
            this.eventDrivenActivity12.Activities.Add(this.rejectDocumentActivity6);
            this.eventDrivenActivity12.Activities.Add(this.initiatorActivity6);
            this.eventDrivenActivity12.Activities.Add(this.terminateActivity6);
            this.eventDrivenActivity12.Name = "eventDrivenActivity12";
            // 
            // eventDrivenActivity11
            // 
            this.eventDrivenActivity11.Activities.Add(this.approveDocumentActivity6);
            this.eventDrivenActivity11.Name = "eventDrivenActivity11";
            // 
            // eventDrivenActivity6
            // 
            this.eventDrivenActivity6.Activities.Add(this.rejectDocumentActivity3);
            this.eventDrivenActivity6.Activities.Add(this.initiatorActivity5);
            this.eventDrivenActivity6.Activities.Add(this.terminateActivity3);
            this.eventDrivenActivity6.Name = "eventDrivenActivity6";
            // 
            // eventDrivenActivity5
            // 
            this.eventDrivenActivity5.Activities.Add(this.approveDocumentActivity3);
            this.eventDrivenActivity5.Name = "eventDrivenActivity5";
            // 
            // ifElseBranchActivity2
            // 
            this.ifElseBranchActivity2.Activities.Add(this.ifElseActivity2);
            this.ifElseBranchActivity2.Name = "ifElseBranchActivity2";
            // 
            // ifElseBranchActivity1
            // 
            this.ifElseBranchActivity1.Activities.Add(this.employeeActivity3);
            this.ifElseBranchActivity1.Activities.Add(this.listenActivity4);
            ruleconditionreferenceActivity1.ConditionName = "TYPE MATERIAL";
            this.ifElseBranchActivity1.Condition = ruleconditionreferenceActivity1;
            this.ifElseBranchActivity1.Name = "ifElseBranchActivity1";
            // 
            // eventDrivenActivity14
            // 
            this.eventDrivenActivity14.Activities.Add(this.rejectDocumentActivity7);
            this.eventDrivenActivity14.Activities.Add(this.terminateActivity7);
            this.eventDrivenActivity14.Name = "eventDrivenActivity14";
            // 
            // eventDrivenActivity13
            // 
            this.eventDrivenActivity13.Activities.Add(this.approveDocumentActivity7);
            this.eventDrivenActivity13.Name = "eventDrivenActivity13";
            // 
            // eventDrivenActivity4
            // 
            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Activities.Add(this.initiatorActivity2);
            this.eventDrivenActivity4.Activities.Add(this.terminateActivity2);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";
            // 
            // eventDrivenActivity3
            // 
            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // initiatorActivity1
            // 
            this.initiatorActivity1.Name = "initiatorActivity1";
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // initiatorActivity7
            // 
            this.initiatorActivity7.Name = "initiatorActivity7";
            // 
            // listenActivity6
            // 
            this.listenActivity6.Activities.Add(this.eventDrivenActivity11);
            this.listenActivity6.Activities.Add(this.eventDrivenActivity12);
            this.listenActivity6.Name = "listenActivity6";
            // 
            // employeeActivity5
            // 
            this.employeeActivity5.EmployeeName = "Eli Director";
            this.employeeActivity5.Name = "employeeActivity5";
            this.employeeActivity5.UserEmail = "e.director@company.example";
            this.employeeActivity5.UserName = "EDIRECTOR";
            // 
            // listenActivity3
            // 
            this.listenActivity3.Activities.Add(this.eventDrivenActivity5);
            this.listenActivity3.Activities.Add(this.eventDrivenActivity6);
            this.listenActivity3.Name = "listenActivity3";
            // 
            // positionActivity1
            // 
            this.positionActivity1.Name = "positionActivity1";
            this.positionActivity1.Position = "221-Procurement Section Head";
            // 
            // ifElseActivity1
            // 
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity1);
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity2);
            this.ifElseActivity1.Name = "ifElseActivity1";
            // 
            // listenActivity7
            // 
            this.listenActivity7.Activities.Add(this.eventDrivenActivity13);
            this.listenActivity7.Activities.Add(this.eventDrivenActivity14);
            this.listenActivity7.Name = "listenActivity7";
            // 
            // employeeActivity6
            // 
            this.employeeActivity6.EmployeeName = "Frankie Finance";
            this.employeeActivity6.Name = "employeeActivity6";
            this.employeeActivity6.UserEmail = "f.finance@company.example";
            this.employeeActivity6.UserName = "FFINANCE";
            // 
            // listenActivity2
            // 
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            // 
            // employeeActivity2
            // 
            this.employeeActivity2.EmployeeName = "Brook Manager";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = "b.manager@company.example";
            this.employeeActivity2.UserName = "BMANAGER";
            // 
            // approveDocumentActivity1
            // 
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            // 
            // eventDrivenActivity2
            // 
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.initiatorActivity1);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity2);
            this.eventDrivenActivity1.Activities.Add(this.listenActivity2);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity6);
            this.eventDrivenActivity1.Activities.Add(this.listenActivity7);
            this.eventDrivenActivity1.Activities.Add(this.ifElseActivity1);
            this.eventDrivenActivity1.Activities.Add(this.positionActivity1);
            this.eventDrivenActivity1.Activities.Add(this.listenActivity3);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity5);
            this.eventDrivenActivity1.Activities.Add(this.listenActivity6);
            this.eventDrivenActivity1.Activities.Add(this.initiatorActivity7);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.EmployeeName = "Alex Reviewer";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "a.reviewer@company.example";
            this.employeeActivity1.UserName = "AREVIEWER";
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter5.Name = "chkDelete";
            parameter5.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter5.Value = "";
            parameter4.Name = "wfRadioButtonList12479Text";
            parameter4.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter4.Value = "";
            parameter3.Name = "wfRadioButtonList12479Value";
            parameter3.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter3.Value = "";
            parameter2.Name = "ctrlreqText";
            parameter2.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter2.Value = "";
            parameter1.Name = "ctrlreqValue";
            parameter1.Type = MIBERA.Workflow.Activities.ParameterType.Text;
            parameter1.Value = "";
            parameterList1.Add(parameter5);
            parameterList1.Add(parameter4);
            parameterList1.Add(parameter3);
            parameterList1.Add(parameter2);
            parameterList1.Add(parameter1);
            this.importPageActivity1.DynamicProperties = parameterList1;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\UserForms\\CarbonateProjectpurchaserequest.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.employeeActivity1);
            this.Activities.Add(this.listenActivity1);
            this.Category = MIBERA.Workflow.DocumentBase.Category.Undervalidation;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;
        }
        
        /// <summary>
        /// Each terminate step closes a rejection branch and ends the instance, so no later
        /// approver step runs after a reject.
        /// </summary>
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity5;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity4;
        
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity5;
        
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity5;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity10;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity9;
        
        private System.Workflow.Activities.ListenActivity listenActivity5;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity4;
        
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity4;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity3;
        
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity4;
        
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity4;
        
        /// <summary>
        /// Has no condition and no children, so when stock is false the inner if-else does nothing
        /// and the chain moves straight on to the position step.
        /// </summary>
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity4;
        
        /// <summary>
        /// Runs only when the rule condition named stock is true, adding one more employee step and
        /// its approve-or-reject listen.
        /// </summary>
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity3;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity8;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity7;
        
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity6;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity6;
        
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity6;
        
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity6;
        
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity3;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity5;
        
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity3;
        
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity3;
        
        /// <summary>
        /// Reached only when TYPE MATERIAL is false, because it sits in the second branch of the
        /// outer if-else.
        /// </summary>
        private System.Workflow.Activities.IfElseActivity ifElseActivity2;
        
        private System.Workflow.Activities.ListenActivity listenActivity4;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity3;
        
        /// <summary>
        /// Belongs to the reject branch of the listen after the employee step that follows the
        /// second listen; unlike the other reject branches it has no initiator step between reject
        /// and terminate.
        /// </summary>
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity7;
        
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity7;
        
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity7;
        
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity2;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity2;
        
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity2;
        
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity2;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity12;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity11;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity6;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity5;
        
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity2;
        
        /// <summary>
        /// Checked first; when TYPE MATERIAL is true it runs its employee step and listen, and the
        /// stock check is skipped entirely.
        /// </summary>
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity1;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity14;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity13;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity4;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity3;
        
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity1;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity1;
        
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;
        
        /// <summary>
        /// Last step of the approve branch, reached only after every listen along the chain has
        /// taken its approve path.
        /// </summary>
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity7;
        
        private System.Workflow.Activities.ListenActivity listenActivity6;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity5;
        
        private System.Workflow.Activities.ListenActivity listenActivity3;
        
        /// <summary>
        /// Names a position rather than a person, and runs after the outer if-else whichever branch
        /// was taken.
        /// </summary>
        private MIBERA.Workflow.Activities.PositionActivity positionActivity1;
        
        private System.Workflow.Activities.IfElseActivity ifElseActivity1;
        
        private System.Workflow.Activities.ListenActivity listenActivity7;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity6;
        
        private System.Workflow.Activities.ListenActivity listenActivity2;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity2;
        
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;
        
        /// <summary>
        /// Its first child, the first approve step, is the event the outer listen waits on; the
        /// other ten children run in order only after it fires: employee, listen, employee, listen,
        /// if-else, position, listen, employee, listen, initiator.
        /// </summary>
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;
        
        /// <summary>
        /// The top-level wait after the first employee step; if its reject branch wins, nothing in
        /// eventDrivenActivity1 runs.
        /// </summary>
        private System.Workflow.Activities.ListenActivity listenActivity1;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;
        
        /// <summary>
        /// First root step; tied to the btnSubmit action button of the form page, with five text
        /// parameters whose values start as empty strings.
        /// </summary>
        private MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;
    }
}
