namespace RecruitmentProcess
{
    using Microsoft.SharePoint.WorkflowActions;
    using System;
    using System.Diagnostics;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;

    public sealed partial class RecruitmentWorkflow
    {
        [DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            CodeCondition codecondition1 = new CodeCondition();
            CodeCondition codecondition2 = new CodeCondition();
            CodeCondition codecondition3 = new CodeCondition();
            ActivityBind activitybind1 = new ActivityBind();
            ActivityBind activitybind2 = new ActivityBind();
            CorrelationToken correlationtoken1 = new CorrelationToken();
            ActivityBind activitybind3 = new ActivityBind();
            ActivityBind activitybind4 = new ActivityBind();
            ActivityBind activitybind5 = new ActivityBind();
            ActivityBind activitybind6 = new ActivityBind();
            ActivityBind activitybind7 = new ActivityBind();
            CorrelationToken correlationtoken2 = new CorrelationToken();
            ActivityBind activitybind8 = new ActivityBind();
            CorrelationToken correlationtoken3 = new CorrelationToken();
            ActivityBind activitybind9 = new ActivityBind();
            ActivityBind activitybind10 = new ActivityBind();
            ActivityBind activitybind11 = new ActivityBind();
            ActivityBind activitybind12 = new ActivityBind();
            CorrelationToken correlationtoken4 = new CorrelationToken();
            ActivityBind activitybind13 = new ActivityBind();
            ActivityBind activitybind14 = new ActivityBind();
            ActivityBind activitybind15 = new ActivityBind();
            ActivityBind activitybind16 = new ActivityBind();
            ActivityBind activitybind17 = new ActivityBind();
            CorrelationToken correlationtoken5 = new CorrelationToken();
            ActivityBind activitybind18 = new ActivityBind();
            ActivityBind activitybind19 = new ActivityBind();
            CorrelationToken correlationtoken6 = new CorrelationToken();
            ActivityBind activitybind20 = new ActivityBind();
            ActivityBind activitybind21 = new ActivityBind();
            ActivityBind activitybind22 = new ActivityBind();
            ActivityBind activitybind23 = new ActivityBind();
            CorrelationToken correlationtoken7 = new CorrelationToken();
            ActivityBind activitybind24 = new ActivityBind();
            CorrelationToken correlationtoken8 = new CorrelationToken();
            ActivityBind activitybind25 = new ActivityBind();
            this.setStateActivityHRClearance = new SetStateActivity();
            this.setStateActivityTechRejected = new SetStateActivity();
            this.setStateActivityHRRejected = new SetStateActivity();
            this.setStateActivityHRAccepted = new SetStateActivity();
            this.setStateActivityInitRejected = new SetStateActivity();
            this.setStateActivityTechClearance = new SetStateActivity();
            this.ifElseBranchActivityTechRejected = new IfElseBranchActivity();
            this.ifElseBranchActivityHRClearance = new IfElseBranchActivity();
            this.ifElseBranchActivityHRRejected = new IfElseBranchActivity();
            this.ifElseBranchActivityApproved = new IfElseBranchActivity();
            this.ifElseBranchActivityInitialClearance2 = new IfElseBranchActivity();
            this.ifElseBranchActivityInitialClearance1 = new IfElseBranchActivity();
            this.ifElseActivityTechnicalClearance = new IfElseActivity();
            this.onTaskChangedTechnicalClearance = new OnTaskChanged();
            this.createTaskTechnicalClearance = new CreateTask();
            this.ifElseActivityHRClearance = new IfElseActivity();
            this.onTaskChangedHRClearance = new OnTaskChanged();
            this.createTaskHRClearance = new CreateTask();
            this.setStateActivityAccepted = new SetStateActivity();
            this.onTaskChangedAccepted = new OnTaskChanged();
            this.createTaskAccepted = new CreateTask();
            this.setStateActivityRejected = new SetStateActivity();
            this.onTaskChangedRejected = new OnTaskChanged();
            this.createTaskRejected = new CreateTask();
            this.createTaskInitialClearance = new CreateTask();
            this.ifElseActivityInitialClearance = new IfElseActivity();
            this.onTaskChangedInitialClearance = new OnTaskChanged();
            this.setStateActivityInitial = new SetStateActivity();
            this.onWorkflowActivatedInitial = new OnWorkflowActivated();
            this.eventDrivenActivityTechnicalClearance = new EventDrivenActivity();
            this.stateInitializationActivityTechnicalClearance = new StateInitializationActivity();
            this.eventDrivenActivityHRClearance = new EventDrivenActivity();
            this.stateInitializationActivityHRClearance = new StateInitializationActivity();
            this.eventDrivenActivityAccepted = new EventDrivenActivity();
            this.stateInitializationActivityAccepted = new StateInitializationActivity();
            this.eventDrivenActivityRejected = new EventDrivenActivity();
            this.stateInitializationActivityRejected = new StateInitializationActivity();
            this.stateInitializationInitialClearanceActivity = new StateInitializationActivity();
            this.eventDrivenActivityInitialClearance = new EventDrivenActivity();
            this.eventDrivenActivityInitial = new EventDrivenActivity();
            this.Completed = new StateActivity();
            this.TechnicalClearance = new StateActivity();
            this.HRClearance = new StateActivity();
            this.Accepted = new StateActivity();
            this.Rejected = new StateActivity();
            this.InitialClearance = new StateActivity();
            this.InterviewApplicationReceived = new StateActivity();
            // 
            // setStateActivityHRClearance
            // 
            this.setStateActivityHRClearance.Name = "setStateActivityHRClearance";
            this.setStateActivityHRClearance.TargetStateName = "HRClearance";
            // 
            // setStateActivityTechRejected
            // 
            this.setStateActivityTechRejected.Name = "setStateActivityTechRejected";
            this.setStateActivityTechRejected.TargetStateName = "Rejected";
            // 
            // setStateActivityHRRejected
            // 
            this.setStateActivityHRRejected.Name = "setStateActivityHRRejected";
            this.setStateActivityHRRejected.TargetStateName = "Rejected";
            // 
            // setStateActivityHRAccepted
            // 
            this.setStateActivityHRAccepted.Name = "setStateActivityHRAccepted";
            this.setStateActivityHRAccepted.TargetStateName = "Accepted";
            // 
            // setStateActivityInitRejected
            // 
            this.setStateActivityInitRejected.Name = "setStateActivityInitRejected";
            this.setStateActivityInitRejected.TargetStateName = "Rejected";
            // 
            // setStateActivityTechClearance
            // 
            this.setStateActivityTechClearance.Name = "setStateActivityTechClearance";
            this.setStateActivityTechClearance.TargetStateName = "TechnicalClearance";
            // 
            // ifElseBranchActivityTechRejected
            // 
            this.ifElseBranchActivityTechRejected.Activities.Add(this.setStateActivityTechRejected);
            this.ifElseBranchActivityTechRejected.Name = "ifElseBranchActivityTechRejected";
            // 
            // ifElseBranchActivityHRClearance
            // 
            this.ifElseBranchActivityHRClearance.Activities.Add(this.setStateActivityHRClearance);
            codecondition1.Condition += new EventHandler<ConditionalEventArgs>(this.TechnicalClearanceApprovalProcess);
            this.ifElseBranchActivityHRClearance.Condition = codecondition1;
            this.ifElseBranchActivityHRClearance.Name = "ifElseBranchActivityHRClearance";
            // 
            // ifElseBranchActivityHRRejected
            // 
            this.ifElseBranchActivityHRRejected.Activities.Add(this.setStateActivityHRRejected);
            this.ifElseBranchActivityHRRejected.Name = "ifElseBranchActivityHRRejected";
            // 
            // ifElseBranchActivityApproved
            // 
            this.ifElseBranchActivityApproved.Activities.Add(this.setStateActivityHRAccepted);
            codecondition2.Condition += new EventHandler<ConditionalEventArgs>(this.HRClearanceApprovalProcess);
            this.ifElseBranchActivityApproved.Condition = codecondition2;
            this.ifElseBranchActivityApproved.Name = "ifElseBranchActivityApproved";
            // 
            // ifElseBranchActivityInitialClearance2
            // 
            this.ifElseBranchActivityInitialClearance2.Activities.Add(this.setStateActivityInitRejected);
            this.ifElseBranchActivityInitialClearance2.Name = "ifElseBranchActivityInitialClearance2";
            // 
            // ifElseBranchActivityInitialClearance1
            // 
            this.ifElseBranchActivityInitialClearance1.Activities.Add(this.setStateActivityTechClearance);
            codecondition3.Condition += new EventHandler<ConditionalEventArgs>(this.InitialClearanceApprovalProcess);
            this.ifElseBranchActivityInitialClearance1.Condition = codecondition3;
            this.ifElseBranchActivityInitialClearance1.Name = "ifElseBranchActivityInitialClearance1";
            // 
            // ifElseActivityTechnicalClearance
            // 
            this.ifElseActivityTechnicalClearance.Activities.Add(this.ifElseBranchActivityHRClearance);
            this.ifElseActivityTechnicalClearance.Activities.Add(this.ifElseBranchActivityTechRejected);
            this.ifElseActivityTechnicalClearance.Name = "ifElseActivityTechnicalClearance";
            // 
            // onTaskChangedTechnicalClearance
            // 
            activitybind1.Name = "RecruitmentWorkflow";
            activitybind1.Path = "onTaskChangedTechnicalClearanceAfterProperties";
            activitybind2.Name = "RecruitmentWorkflow";
            activitybind2.Path = "onTaskChangedTechnicalClearanceBeforeProperties";
            correlationtoken1.Name = "TechnicalClearanceToken";
            correlationtoken1.OwnerActivityName = "TechnicalClearance";
            this.onTaskChangedTechnicalClearance.CorrelationToken = correlationtoken1;
            this.onTaskChangedTechnicalClearance.Executor = null;
            this.onTaskChangedTechnicalClearance.Name = "onTaskChangedTechnicalClearance";
            activitybind3.Name = "RecruitmentWorkflow";
            activitybind3.Path = "createTaskTechnicalClearanceTaskId";
            this.onTaskChangedTechnicalClearance.Invoked += new EventHandler<ExternalDataEventArgs>(this.onTaskChangedTechnicalClearance_Invoked);
            this.onTaskChangedTechnicalClearance.SetBinding(OnTaskChanged.BeforePropertiesProperty, activitybind2);
            this.onTaskChangedTechnicalClearance.SetBinding(OnTaskChanged.TaskIdProperty, activitybind3);
            this.onTaskChangedTechnicalClearance.SetBinding(OnTaskChanged.AfterPropertiesProperty, activitybind1);
            // 
            // createTaskTechnicalClearance
            // 
            this.createTaskTechnicalClearance.CorrelationToken = correlationtoken1;
            this.createTaskTechnicalClearance.ListItemId = -1;
            this.createTaskTechnicalClearance.Name = "createTaskTechnicalClearance";
            this.createTaskTechnicalClearance.SpecialPermissions = null;
            activitybind4.Name = "RecruitmentWorkflow";
            activitybind4.Path = "createTaskTechnicalClearanceTaskId";
            activitybind5.Name = "RecruitmentWorkflow";
            activitybind5.Path = "createTaskTechnicalClearanceTaskProperties";
            this.createTaskTechnicalClearance.MethodInvoking += new EventHandler(this.createTaskTechnicalClearance_MethodInvoking);
            this.createTaskTechnicalClearance.SetBinding(CreateTask.TaskIdProperty, activitybind4);
            this.createTaskTechnicalClearance.SetBinding(CreateTask.TaskPropertiesProperty, activitybind5);
            // 
            // ifElseActivityHRClearance
            // 
            this.ifElseActivityHRClearance.Activities.Add(this.ifElseBranchActivityApproved);
            this.ifElseActivityHRClearance.Activities.Add(this.ifElseBranchActivityHRRejected);
            this.ifElseActivityHRClearance.Name = "ifElseActivityHRClearance";
            // 
            // onTaskChangedHRClearance
            // 
            activitybind6.Name = "RecruitmentWorkflow";
            activitybind6.Path = "onTaskChangedHRClearanceAfterProperties";
            activitybind7.Name = "RecruitmentWorkflow";
            activitybind7.Path = "onTaskChangedHRClearanceBeforeProperties";
            correlationtoken2.Name = "HRClearance";
            correlationtoken2.OwnerActivityName = "HRClearance";
            this.onTaskChangedHRClearance.CorrelationToken = correlationtoken2;
            this.onTaskChangedHRClearance.Executor = null;
            this.onTaskChangedHRClearance.Name = "onTaskChangedHRClearance";
            activitybind8.Name = "RecruitmentWorkflow";
            activitybind8.Path = "createTaskHRClearanceTaskId";
            this.onTaskChangedHRClearance.Invoked += new EventHandler<ExternalDataEventArgs>(this.onTaskChangedHRClearance_Invoked);
            this.onTaskChangedHRClearance.SetBinding(OnTaskChanged.BeforePropertiesProperty, activitybind7);
            this.onTaskChangedHRClearance.SetBinding(OnTaskChanged.TaskIdProperty, activitybind8);
            this.onTaskChangedHRClearance.SetBinding(OnTaskChanged.AfterPropertiesProperty, activitybind6);
            // 
            // createTaskHRClearance
            // 
            correlationtoken3.Name = "HRClearance";
            correlationtoken3.OwnerActivityName = "HRClearance";
            this.createTaskHRClearance.CorrelationToken = correlationtoken3;
            this.createTaskHRClearance.ListItemId = -1;
            this.createTaskHRClearance.Name = "createTaskHRClearance";
            this.createTaskHRClearance.SpecialPermissions = null;
            activitybind9.Name = "RecruitmentWorkflow";
            activitybind9.Path = "createTaskHRClearanceTaskId";
            activitybind10.Name = "RecruitmentWorkflow";
            activitybind10.Path = "createTaskHRClearanceTaskProperties";
            this.createTaskHRClearance.MethodInvoking += new EventHandler(this.createTaskHRClearance_MethodInvoking);
            this.createTaskHRClearance.SetBinding(CreateTask.TaskPropertiesProperty, activitybind10);
            this.createTaskHRClearance.SetBinding(CreateTask.TaskIdProperty, activitybind9);
            // 
            // setStateActivityAccepted
            // 
            this.setStateActivityAccepted.Name = "setStateActivityAccepted";
            this.setStateActivityAccepted.TargetStateName = "Completed";
            // 
            // onTaskChangedAccepted
            // 
            activitybind11.Name = "RecruitmentWorkflow";
            activitybind11.Path = "onTaskChangedAcceptedAfterProperties";
            activitybind12.Name = "RecruitmentWorkflow";
            activitybind12.Path = "onTaskChangedAcceptedBeforeProperties";
            correlationtoken4.Name = "AcceptedToken";
            correlationtoken4.OwnerActivityName = "Accepted";
            this.onTaskChangedAccepted.CorrelationToken = correlationtoken4;
            this.onTaskChangedAccepted.Executor = null;
            this.onTaskChangedAccepted.Name = "onTaskChangedAccepted";
            activitybind13.Name = "RecruitmentWorkflow";
            activitybind13.Path = "createTaskAcceptedTaskId";
            this.onTaskChangedAccepted.Invoked += new EventHandler<ExternalDataEventArgs>(this.onTaskChangedAccepted_Invoked);
            this.onTaskChangedAccepted.SetBinding(OnTaskChanged.BeforePropertiesProperty, activitybind12);
            this.onTaskChangedAccepted.SetBinding(OnTaskChanged.TaskIdProperty, activitybind13);
            this.onTaskChangedAccepted.SetBinding(OnTaskChanged.AfterPropertiesProperty, activitybind11);
            // 
            // createTaskAccepted
            // 
            this.createTaskAccepted.CorrelationToken = correlationtoken4;
            this.createTaskAccepted.ListItemId = -1;
            this.createTaskAccepted.Name = "createTaskAccepted";
            this.createTaskAccepted.SpecialPermissions = null;
            activitybind14.Name = "RecruitmentWorkflow";
            activitybind14.Path = "createTaskAcceptedTaskId";
            activitybind15.Name = "RecruitmentWorkflow";
            activitybind15.Path = "createTaskAcceptedTaskProperties";
            this.createTaskAccepted.MethodInvoking += new EventHandler(this.createTaskAccepted_MethodInvoking);
            this.createTaskAccepted.SetBinding(CreateTask.TaskIdProperty, activitybind14);
            this.createTaskAccepted.SetBinding(CreateTask.TaskPropertiesProperty, activitybind15);
            // 
            // setStateActivityRejected
            // 
            this.setStateActivityRejected.Name = "setStateActivityRejected";
            this.setStateActivityRejected.TargetStateName = "Completed";
            // 
            // onTaskChangedRejected
            // 
            activitybind16.Name = "RecruitmentWorkflow";
            activitybind16.Path = "onTaskChangedRejectedAfterProperties";
            activitybind17.Name = "RecruitmentWorkflow";
            activitybind17.Path = "onTaskChangedRejectedBeforeProperties";
            correlationtoken5.Name = "RejectedToken";
            correlationtoken5.OwnerActivityName = "Rejected";
            this.onTaskChangedRejected.CorrelationToken = correlationtoken5;
            this.onTaskChangedRejected.Executor = null;
            this.onTaskChangedRejected.Name = "onTaskChangedRejected";
            this.onTaskChangedRejected.TaskId = new Guid("00000000-0000-0000-0000-000000000000");
            this.onTaskChangedRejected.Invoked += new EventHandler<ExternalDataEventArgs>(this.onTaskChangedRejected_Invoked);
            this.onTaskChangedRejected.SetBinding(OnTaskChanged.AfterPropertiesProperty, activitybind16);
            this.onTaskChangedRejected.SetBinding(OnTaskChanged.BeforePropertiesProperty, activitybind17);
            // 
            // createTaskRejected
            // 
            this.createTaskRejected.CorrelationToken = correlationtoken5;
            this.createTaskRejected.ListItemId = -1;
            this.createTaskRejected.Name = "createTaskRejected";
            this.createTaskRejected.SpecialPermissions = null;
            activitybind18.Name = "RecruitmentWorkflow";
            activitybind18.Path = "createTaskRejectedTaskId";
            activitybind19.Name = "RecruitmentWorkflow";
            activitybind19.Path = "createTaskRejectedTaskProperties";
            this.createTaskRejected.MethodInvoking += new EventHandler(this.createTaskRejected_MethodInvoking);
            this.createTaskRejected.SetBinding(CreateTask.TaskIdProperty, activitybind18);
            this.createTaskRejected.SetBinding(CreateTask.TaskPropertiesProperty, activitybind19);
            // 
            // createTaskInitialClearance
            // 
            correlationtoken6.Name = "InitialClearanceToken";
            correlationtoken6.OwnerActivityName = "InitialClearance";
            this.createTaskInitialClearance.CorrelationToken = correlationtoken6;
            this.createTaskInitialClearance.ListItemId = -1;
            this.createTaskInitialClearance.Name = "createTaskInitialClearance";
            this.createTaskInitialClearance.SpecialPermissions = null;
            activitybind20.Name = "RecruitmentWorkflow";
            activitybind20.Path = "createTaskInitialClearanceTaskId";
            activitybind21.Name = "RecruitmentWorkflow";
            activitybind21.Path = "createTaskInitialClearanceTaskProperties";
            this.createTaskInitialClearance.MethodInvoking += new EventHandler(this.createTaskInitialClearance_MethodInvoking);
            this.createTaskInitialClearance.SetBinding(CreateTask.TaskIdProperty, activitybind20);
            this.createTaskInitialClearance.SetBinding(CreateTask.TaskPropertiesProperty, activitybind21);
            // 
            // ifElseActivityInitialClearance
            // 
            this.ifElseActivityInitialClearance.Activities.Add(this.ifElseBranchActivityInitialClearance1);
            this.ifElseActivityInitialClearance.Activities.Add(this.ifElseBranchActivityInitialClearance2);
            this.ifElseActivityInitialClearance.Name = "ifElseActivityInitialClearance";
            // 
            // onTaskChangedInitialClearance
            // 
            activitybind22.Name = "RecruitmentWorkflow";
            activitybind22.Path = "onTaskChangedInitialClearanceAfterProperties";
            activitybind23.Name = "RecruitmentWorkflow";
            activitybind23.Path = "onTaskChangedInitialClearanceBeforeProperties";
            correlationtoken7.Name = "InitialClearanceToken";
            correlationtoken7.OwnerActivityName = "InitialClearance";
            this.onTaskChangedInitialClearance.CorrelationToken = correlationtoken7;
            this.onTaskChangedInitialClearance.Executor = null;
            this.onTaskChangedInitialClearance.Name = "onTaskChangedInitialClearance";
            activitybind24.Name = "RecruitmentWorkflow";
            activitybind24.Path = "createTaskInitialClearanceTaskId";
            this.onTaskChangedInitialClearance.Invoked += new EventHandler<ExternalDataEventArgs>(this.onTaskChangedInitialClearance_Invoked);
            this.onTaskChangedInitialClearance.SetBinding(OnTaskChanged.AfterPropertiesProperty, activitybind22);
            this.onTaskChangedInitialClearance.SetBinding(OnTaskChanged.BeforePropertiesProperty, activitybind23);
            this.onTaskChangedInitialClearance.SetBinding(OnTaskChanged.TaskIdProperty, activitybind24);
            // 
            // setStateActivityInitial
            // 
            this.setStateActivityInitial.Name = "setStateActivityInitial";
            this.setStateActivityInitial.TargetStateName = "InitialClearance";
            // 
            // onWorkflowActivatedInitial
            // 
            correlationtoken8.Name = "InitialToken";
            correlationtoken8.OwnerActivityName = "InterviewApplicationReceived";
            this.onWorkflowActivatedInitial.CorrelationToken = correlationtoken8;
            this.onWorkflowActivatedInitial.EventName = "OnWorkflowActivated";
            this.onWorkflowActivatedInitial.Name = "onWorkflowActivatedInitial";
            activitybind25.Name = "RecruitmentWorkflow";
            activitybind25.Path = "workflowProperties";
            this.onWorkflowActivatedInitial.Invoked += new EventHandler<ExternalDataEventArgs>(this.onWorkflowActivatedInitial_Invoked);
            this.onWorkflowActivatedInitial.SetBinding(OnWorkflowActivated.WorkflowPropertiesProperty, activitybind25);
            // 
            // eventDrivenActivityTechnicalClearance
            // 
            this.eventDrivenActivityTechnicalClearance.Activities.Add(this.onTaskChangedTechnicalClearance);
            this.eventDrivenActivityTechnicalClearance.Activities.Add(this.ifElseActivityTechnicalClearance);
            this.eventDrivenActivityTechnicalClearance.Name = "eventDrivenActivityTechnicalClearance";
            // 
            // stateInitializationActivityTechnicalClearance
            // 
            this.stateInitializationActivityTechnicalClearance.Activities.Add(this.createTaskTechnicalClearance);
            this.stateInitializationActivityTechnicalClearance.Name = "stateInitializationActivityTechnicalClearance";
            // 
            // eventDrivenActivityHRClearance
            // 
            this.eventDrivenActivityHRClearance.Activities.Add(this.onTaskChangedHRClearance);
            this.eventDrivenActivityHRClearance.Activities.Add(this.ifElseActivityHRClearance);
            this.eventDrivenActivityHRClearance.Name = "eventDrivenActivityHRClearance";
            // 
            // stateInitializationActivityHRClearance
            // 
            this.stateInitializationActivityHRClearance.Activities.Add(this.createTaskHRClearance);
            this.stateInitializationActivityHRClearance.Name = "stateInitializationActivityHRClearance";
            // 
            // eventDrivenActivityAccepted
            // 
            this.eventDrivenActivityAccepted.Activities.Add(this.onTaskChangedAccepted);
            this.eventDrivenActivityAccepted.Activities.Add(this.setStateActivityAccepted);
            this.eventDrivenActivityAccepted.Name = "eventDrivenActivityAccepted";
            // 
            // stateInitializationActivityAccepted
            // 
            this.stateInitializationActivityAccepted.Activities.Add(this.createTaskAccepted);
            this.stateInitializationActivityAccepted.Name = "stateInitializationActivityAccepted";
            // 
            // eventDrivenActivityRejected
            // 
            this.eventDrivenActivityRejected.Activities.Add(this.onTaskChangedRejected);
            this.eventDrivenActivityRejected.Activities.Add(this.setStateActivityRejected);
            this.eventDrivenActivityRejected.Name = "eventDrivenActivityRejected";
            // 
            // stateInitializationActivityRejected
            // 
            this.stateInitializationActivityRejected.Activities.Add(this.createTaskRejected);
            this.stateInitializationActivityRejected.Name = "stateInitializationActivityRejected";
            // 
            // stateInitializationInitialClearanceActivity
            // 
            this.stateInitializationInitialClearanceActivity.Activities.Add(this.createTaskInitialClearance);
            this.stateInitializationInitialClearanceActivity.Name = "stateInitializationInitialClearanceActivity";
            // 
            // eventDrivenActivityInitialClearance
            // 
            this.eventDrivenActivityInitialClearance.Activities.Add(this.onTaskChangedInitialClearance);
            this.eventDrivenActivityInitialClearance.Activities.Add(this.ifElseActivityInitialClearance);
            this.eventDrivenActivityInitialClearance.Name = "eventDrivenActivityInitialClearance";
            // 
            // eventDrivenActivityInitial
            // 
            this.eventDrivenActivityInitial.Activities.Add(this.onWorkflowActivatedInitial);
            this.eventDrivenActivityInitial.Activities.Add(this.setStateActivityInitial);
            this.eventDrivenActivityInitial.Name = "eventDrivenActivityInitial";
            // 
            // Completed
            // 
            this.Completed.Name = "Completed";
            // 
            // TechnicalClearance
            // 
            this.TechnicalClearance.Activities.Add(this.stateInitializationActivityTechnicalClearance);
            this.TechnicalClearance.Activities.Add(this.eventDrivenActivityTechnicalClearance);
            this.TechnicalClearance.Name = "TechnicalClearance";
            // 
            // HRClearance
            // 
            this.HRClearance.Activities.Add(this.stateInitializationActivityHRClearance);
            this.HRClearance.Activities.Add(this.eventDrivenActivityHRClearance);
            this.HRClearance.Name = "HRClearance";
            // 
            // Accepted
            // 
            this.Accepted.Activities.Add(this.stateInitializationActivityAccepted);
            this.Accepted.Activities.Add(this.eventDrivenActivityAccepted);
            this.Accepted.Name = "Accepted";
            // 
            // Rejected
            // 
            this.Rejected.Activities.Add(this.stateInitializationActivityRejected);
            this.Rejected.Activities.Add(this.eventDrivenActivityRejected);
            this.Rejected.Name = "Rejected";
            // 
            // InitialClearance
            // 
            this.InitialClearance.Activities.Add(this.eventDrivenActivityInitialClearance);
            this.InitialClearance.Activities.Add(this.stateInitializationInitialClearanceActivity);
            this.InitialClearance.Name = "InitialClearance";
            // 
            // InterviewApplicationReceived
            // 
            this.InterviewApplicationReceived.Activities.Add(this.eventDrivenActivityInitial);
            this.InterviewApplicationReceived.Name = "InterviewApplicationReceived";
            // 
            // RecruitmentWorkflow
            // 
            this.Activities.Add(this.InterviewApplicationReceived);
            this.Activities.Add(this.InitialClearance);
            this.Activities.Add(this.Rejected);
            this.Activities.Add(this.Accepted);
            this.Activities.Add(this.HRClearance);
            this.Activities.Add(this.TechnicalClearance);
            this.Activities.Add(this.Completed);
            this.CompletedStateName = "Completed";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "InterviewApplicationReceived";
            this.Name = "RecruitmentWorkflow";
            this.CanModifyActivities = false;
        }

        private SetStateActivity setStateActivityHRClearance;
        private SetStateActivity setStateActivityHRRejected;
        private SetStateActivity setStateActivityHRAccepted;
        private IfElseBranchActivity ifElseBranchActivityHRRejected;
        private IfElseBranchActivity ifElseBranchActivityApproved;
        private IfElseActivity ifElseActivityHRClearance;
        private OnTaskChanged onTaskChangedHRClearance;
        private CreateTask createTaskHRClearance;
        private EventDrivenActivity eventDrivenActivityHRClearance;
        private StateInitializationActivity stateInitializationActivityHRClearance;
        private StateActivity HRClearance;
        private SetStateActivity setStateActivityRejected;
        private OnTaskChanged onTaskChangedRejected;
        private SetStateActivity setStateActivityAccepted;
        private CreateTask createTaskRejected;
        private OnTaskChanged onTaskChangedAccepted;
        private CreateTask createTaskAccepted;
        private SetStateActivity setStateActivityTechRejected;
        private IfElseBranchActivity ifElseBranchActivityTechRejected;
        private IfElseBranchActivity ifElseBranchActivityHRClearance;
        private IfElseActivity ifElseActivityTechnicalClearance;
        private OnTaskChanged onTaskChangedTechnicalClearance;
        private SetStateActivity setStateActivityInitRejected;
        private CreateTask createTaskTechnicalClearance;
        private EventDrivenActivity eventDrivenActivityTechnicalClearance;
        private StateInitializationActivity stateInitializationActivityTechnicalClearance;
        private EventDrivenActivity eventDrivenActivityAccepted;
        private StateInitializationActivity stateInitializationActivityAccepted;
        private EventDrivenActivity eventDrivenActivityRejected;
        private StateInitializationActivity stateInitializationActivityRejected;
        private IfElseBranchActivity ifElseBranchActivityInitialClearance2;
        private IfElseBranchActivity ifElseBranchActivityInitialClearance1;
        private IfElseActivity ifElseActivityInitialClearance;
        private SetStateActivity setStateActivityTechClearance;
        private OnTaskChanged onTaskChangedInitialClearance;
        private EventDrivenActivity eventDrivenActivityInitial;
        private OnWorkflowActivated onWorkflowActivatedInitial;
        private SetStateActivity setStateActivityInitial;
        private CreateTask createTaskInitialClearance;
        private StateInitializationActivity stateInitializationInitialClearanceActivity;
        private EventDrivenActivity eventDrivenActivityInitialClearance;
        private StateActivity Completed;
        private StateActivity TechnicalClearance;
        private StateActivity Accepted;
        private StateActivity Rejected;
        private StateActivity InitialClearance;
        private StateActivity InterviewApplicationReceived;
    }
}
