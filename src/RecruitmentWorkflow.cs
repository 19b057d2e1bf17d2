/*
 * Moves a candidate's application through a SharePoint state machine workflow. Activation leads to
 * InitialClearance, then TechnicalClearance, HRClearance and Accepted; a decision other than
 * Approved at any clearance step leads to Rejected. Accepted and Rejected each create a task, and
 * their event-driven blocks end in a SetState to Completed. On entering a state, a CreateTask
 * MethodInvoking handler fills the bound task id and properties fields. On each task edit, the
 * matching OnTaskChanged Invoked handler copies the task's Remarks to a column on the workflow
 * item, and a condition method reads the bound after snapshot to pick the next state.
 * InitializeComponent wires these fields to the activities through activity bindings, so the
 * runtime writes and reads them directly.
 */
namespace RecruitmentProcess
{
    using Microsoft.SharePoint;
    using Microsoft.SharePoint.Workflow;
    using Microsoft.SharePoint.WorkflowActions; 
    using System;
    using System.ComponentModel.Design;
    using System.Workflow.ComponentModel;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using System.Diagnostics;

    public sealed partial class RecruitmentWorkflow : StateMachineWorkflowActivity
    {
        /// <summary>
        /// The OnWorkflowActivated activity fills this through its binding when the workflow
        /// starts. The Invoked handlers and the TechnicalClearance task setup read the workflow's
        /// list item from its Item property.
        /// </summary>
        public SPWorkflowActivationProperties workflowProperties = new SPWorkflowActivationProperties();
        /// <summary>
        /// The InitialClearance, TechnicalClearance, HRClearance and Accepted task id fields are
        /// each bound to both their CreateTask and their OnTaskChanged. The Guid stored by a
        /// MethodInvoking handler is therefore both the created task's id and the id the change
        /// event listens for.
        /// </summary>
        public Guid createTaskInitialClearanceTaskId = default(System.Guid);
        public SPWorkflowTaskProperties createTaskInitialClearanceTaskProperties = new SPWorkflowTaskProperties();
        /// <summary>
        /// Each before and after pair is bound to an OnTaskChanged activity, which fills it when a
        /// task edit arrives. The condition methods read only the after snapshot.
        /// </summary>
        public SPWorkflowTaskProperties onTaskChangedInitialClearanceBeforeProperties = new SPWorkflowTaskProperties();
        public SPWorkflowTaskProperties onTaskChangedInitialClearanceAfterProperties = new SPWorkflowTaskProperties();
        public Guid createTaskTechnicalClearanceTaskId = default(System.Guid);
        public SPWorkflowTaskProperties createTaskTechnicalClearanceTaskProperties = new SPWorkflowTaskProperties();
        public SPWorkflowTaskProperties onTaskChangedTechnicalClearanceAfterProperties = new SPWorkflowTaskProperties();
        public SPWorkflowTaskProperties onTaskChangedTechnicalClearanceBeforeProperties = new SPWorkflowTaskProperties();
        public Guid createTaskHRClearanceTaskId = default(System.Guid);
        public SPWorkflowTaskProperties createTaskHRClearanceTaskProperties = new SPWorkflowTaskProperties();
        public SPWorkflowTaskProperties onTaskChangedHRClearanceAfterProperties = new SPWorkflowTaskProperties();
        public SPWorkflowTaskProperties onTaskChangedHRClearanceBeforeProperties = new SPWorkflowTaskProperties();
        public Guid createTaskAcceptedTaskId = default(System.Guid);
        public SPWorkflowTaskProperties createTaskAcceptedTaskProperties = new SPWorkflowTaskProperties();
        public SPWorkflowTaskProperties onTaskChangedAcceptedAfterProperties = new SPWorkflowTaskProperties();
        public SPWorkflowTaskProperties onTaskChangedAcceptedBeforeProperties = new SPWorkflowTaskProperties();
        public Guid createTaskRejectedTaskId = default(System.Guid);
        public SPWorkflowTaskProperties createTaskRejectedTaskProperties = new SPWorkflowTaskProperties();
        public SPWorkflowTaskProperties onTaskChangedRejectedAfterProperties = new SPWorkflowTaskProperties();
        public SPWorkflowTaskProperties onTaskChangedRejectedBeforeProperties = new SPWorkflowTaskProperties();

        public RecruitmentWorkflow()
        {
            // Builds the state tree, bindings and handler hookups that every method below depends
            // on, so it has to run before the runtime delivers the first event.
            InitializeComponent();
        }

        /// <summary>
        /// The activation data reaches workflowProperties through its binding, and the SetState
        /// after this activity moves the workflow to InitialClearance, so there is nothing to do
        /// here.
        /// </summary>
        private void onWorkflowActivatedInitial_Invoked(object sender, ExternalDataEventArgs e)
        {

        }

        private void createTaskInitialClearance_MethodInvoking(object sender, EventArgs e)
        {
            try
            {
                // A new Guid is made each time the state is entered. CreateTask creates the task
                // under it, and the bound OnTaskChanged waits for edits to that same task.
                createTaskInitialClearanceTaskId = Guid.NewGuid();
                createTaskInitialClearanceTaskProperties.Title = "Initial Clearance";
                // The task goes to the literal name HRGroup.
                createTaskInitialClearanceTaskProperties.AssignedTo = "HRGroup";
                createTaskInitialClearanceTaskProperties.TaskType = 1;
                // Due five days after today's date at midnight, because Today carries no time of
                // day.
                createTaskInitialClearanceTaskProperties.DueDate = DateTime.Today.AddDays(5);
            }
            catch (Exception ex)
            {
                // After logging, the exception is swallowed, so CreateTask still runs with
                // whichever fields were set before the failure.
                EventLog.WriteEntry("Recruitment Workflow", ex.StackTrace, EventLogEntryType.Error);
                LogToHistoryListActivity logToHistoryListActivity = new LogToHistoryListActivity();
                logToHistoryListActivity.HistoryDescription = ex.StackTrace;
            }
        }

        private void onTaskChangedInitialClearance_Invoked(object sender, ExternalDataEventArgs e)
        {
            try
            {
                // These fields are already the binding targets of the activity's snapshots.
                // Reading them back keeps this handler working on the same objects the condition
                // method reads next.
                this.onTaskChangedInitialClearanceAfterProperties = onTaskChangedInitialClearance.AfterProperties;
                this.onTaskChangedInitialClearanceBeforeProperties = onTaskChangedInitialClearance.BeforeProperties;
                this.onTaskChangedInitialClearanceAfterProperties.PercentComplete = 1f;
                // The remarks are read from the after-change snapshot, so the saved value is the
                // Remarks text of this edit. If the task has no Remarks entry, the lookup or
                // ToString throws and the catch below handles it.
                string initialRemarks = onTaskChangedInitialClearanceAfterProperties.ExtendedProperties["Remarks"].ToString();
                SPListItem currentItem = workflowProperties.Item;
                // The write is skipped when the item is null or the list lacks the column; the
                // edit still goes on to the branch without saving the remarks.
                if (currentItem != null && currentItem.Fields.ContainsField("InitialRemarks"))
                {
                    currentItem["InitialRemarks"] = initialRemarks;
                    // Update writes the new column value back to the list; without it, the
                    // assignment stays on the in-memory item only.
                    currentItem.Update();
                }
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry("Recruitment Workflow", ex.StackTrace, EventLogEntryType.Error);
                LogToHistoryListActivity logToHistoryListActivity = new LogToHistoryListActivity();
                logToHistoryListActivity.HistoryDescription = ex.StackTrace;
            }
        }

        /// <summary>
        /// Decides the InitialClearance branch: true sends the workflow to TechnicalClearance,
        /// false to Rejected. Both parts must hold, so a task marked 100% complete whose Status
        /// is not "Approved" takes the false branch.
        /// </summary>
        private void InitialClearanceApprovalProcess(object sender, ConditionalEventArgs e)
        {

            try
            {
                // PercentComplete is a fraction of one, so 1 means 100%. The Invoked handler has
                // already set it to 1 before this condition runs, which leaves the Status text as
                // the only test.
                if (this.onTaskChangedInitialClearanceAfterProperties.PercentComplete == 1 && this.onTaskChangedInitialClearanceAfterProperties.ExtendedProperties["Status"].ToString() == "Approved")
                {
                    // This branch comes first in the IfElse and has this method as its condition.
                    // The second branch has no condition and acts as the else.
                    e.Result = true;
                }
                else
                {
                    // The event fires on any edit of the task, so an edit saved before Status
                    // reads Approved already sends the candidate to Rejected.
                    e.Result = false;
                }
            }
            catch (Exception ex)
            {
                // If Status is absent, the lookup throws and e.Result is not assigned here, yet
                // the IfElse still takes one of its two branches.
                EventLog.WriteEntry("Recruitment Workflow", ex.StackTrace, EventLogEntryType.Error);
                LogToHistoryListActivity logToHistoryListActivity = new LogToHistoryListActivity();
                logToHistoryListActivity.HistoryDescription = ex.StackTrace;
            }
        }

        private void createTaskTechnicalClearance_MethodInvoking(object sender, EventArgs e)
        {
            try
            {
                // Same pairing as the other states: this id links the created task to
                // onTaskChangedTechnicalClearance.
                createTaskTechnicalClearanceTaskId = Guid.NewGuid();
                createTaskTechnicalClearanceTaskProperties.Title = "Technical Clearance";
                SPListItem currentItem = workflowProperties.Item;
                if (currentItem != null)
                {
                    // The assignee comes from the item rather than a fixed name. If the column is
                    // missing, this method leaves AssignedTo unset.
                    if (currentItem.Fields.ContainsField("TechnicalInterviewAssignedTo"))
                    {
                        // The column value is taken as text; an empty column gives an empty string.
                        createTaskTechnicalClearanceTaskProperties.AssignedTo = SharePointHelper.GetFieldValue(currentItem, "TechnicalInterviewAssignedTo");
                    }
                    if (currentItem.Fields.ContainsField("InitialRemarks"))
                    {
                        // ExtendedProperties is a Hashtable, whose Add throws on a key already
                        // present. The check lets the same properties object be filled again
                        // without that exception.
                        if (createTaskTechnicalClearanceTaskProperties.ExtendedProperties.ContainsKey("InitialComments"))
                        {
                            createTaskTechnicalClearanceTaskProperties.ExtendedProperties["InitialComments"] = SharePointHelper.GetFieldValue(currentItem, "InitialRemarks");
                        }
                        else
                        {
                            // This copies the remarks saved by
                            // onTaskChangedInitialClearance_Invoked onto the new task, so the
                            // technical interviewer sees the screening comments.
                            createTaskTechnicalClearanceTaskProperties.ExtendedProperties.Add("InitialComments", SharePointHelper.GetFieldValue(currentItem, "InitialRemarks"));
                        }
                    }
                }
                // This task uses type 2, while the four other tasks use 1. It is due two days from
                // today rather than five.
                createTaskTechnicalClearanceTaskProperties.TaskType = 2;
                createTaskTechnicalClearanceTaskProperties.DueDate = DateTime.Today.AddDays(2);
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry("Recruitment Workflow", ex.StackTrace, EventLogEntryType.Error);
                LogToHistoryListActivity logToHistoryListActivity = new LogToHistoryListActivity();
                logToHistoryListActivity.HistoryDescription = ex.StackTrace;
            }
        }

        private void onTaskChangedTechnicalClearance_Invoked(object sender, ExternalDataEventArgs e)
        {
            try
            {
                // As in the screening handler, the bound snapshots are read back before
                // PercentComplete is forced to 1.
                this.onTaskChangedTechnicalClearanceAfterProperties = onTaskChangedTechnicalClearance.AfterProperties;
                this.onTaskChangedTechnicalClearanceBeforeProperties = onTaskChangedTechnicalClearance.BeforeProperties;
                this.onTaskChangedTechnicalClearanceAfterProperties.PercentComplete = 1f;
                // Like the screening remarks, the value is taken from the after-change snapshot.
                string TechnicalInterviewRemarks = onTaskChangedTechnicalClearanceAfterProperties.ExtendedProperties["Remarks"].ToString();
                SPListItem currentItem = workflowProperties.Item;
                // The remarks are saved only when the item exists and the list has a
                // TechnicalInterviewRemarks column.
                if (currentItem != null && currentItem.Fields.ContainsField("TechnicalInterviewRemarks"))
                {
                    currentItem["TechnicalInterviewRemarks"] = TechnicalInterviewRemarks;
                    currentItem.Update();
                }
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry("Recruitment Workflow", ex.StackTrace, EventLogEntryType.Error);
                LogToHistoryListActivity logToHistoryListActivity = new LogToHistoryListActivity();
                logToHistoryListActivity.HistoryDescription = ex.StackTrace;
            }
        }

        /// <summary>
        /// Attached in the designer to the branch of ifElseActivityTechnicalClearance whose SetState
        /// activity sends the workflow to HRClearance on a true result; false goes to Rejected.
        /// </summary>
        private void TechnicalClearanceApprovalProcess(object sender, ConditionalEventArgs e)
        {
            try
            {
                // The == comparison is exact and case-sensitive. A Status of "approved", or
                // "Approved" with a trailing space, fails and routes to Rejected.
                if (this.onTaskChangedTechnicalClearanceAfterProperties.PercentComplete == 1 && this.onTaskChangedTechnicalClearanceAfterProperties.ExtendedProperties["Status"].ToString() == "Approved")
                {
                    e.Result = true;
                }
                else
                {
                    e.Result = false;
                }
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry("Recruitment Workflow", ex.StackTrace, EventLogEntryType.Error);
                LogToHistoryListActivity logToHistoryListActivity = new LogToHistoryListActivity();
                logToHistoryListActivity.HistoryDescription = ex.StackTrace;
            }
        }

        private void createTaskHRClearance_MethodInvoking(object sender, EventArgs e)
        {
            try
            {
                // This task mirrors the InitialClearance one: a fresh id, assignee HRGroup, type 1
                // and a five-day due date.
                createTaskHRClearanceTaskId = Guid.NewGuid();
                createTaskHRClearanceTaskProperties.Title = "HR Clearance";
                createTaskHRClearanceTaskProperties.AssignedTo = "HRGroup";
                createTaskHRClearanceTaskProperties.TaskType = 1;
                createTaskHRClearanceTaskProperties.DueDate = DateTime.Today.AddDays(5);
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry("Recruitment Workflow", ex.StackTrace, EventLogEntryType.Error);
                LogToHistoryListActivity logToHistoryListActivity = new LogToHistoryListActivity();
                logToHistoryListActivity.HistoryDescription = ex.StackTrace;
            }
        }

        private void onTaskChangedHRClearance_Invoked(object sender, ExternalDataEventArgs e)
        {
            try
            {
                // The HR snapshots are taken from the activity in the same way as the earlier
                // stages.
                this.onTaskChangedHRClearanceAfterProperties = onTaskChangedHRClearance.AfterProperties;
                this.onTaskChangedHRClearanceBeforeProperties = onTaskChangedHRClearance.BeforeProperties;
                // Forcing completion here means any HR edit reaches the branch with
                // PercentComplete already at 1.
                this.onTaskChangedHRClearanceAfterProperties.PercentComplete = 1f;
                string HRRemarks = onTaskChangedHRClearanceAfterProperties.ExtendedProperties["Remarks"].ToString();
                SPListItem currentItem = workflowProperties.Item;
                // The remarks are copied only when the list defines an HRRemarks column.
                if (currentItem != null && currentItem.Fields.ContainsField("HRRemarks"))
                {
                    currentItem["HRRemarks"] = HRRemarks;
                    currentItem.Update();
                }
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry("Recruitment Workflow", ex.StackTrace, EventLogEntryType.Error);
                LogToHistoryListActivity logToHistoryListActivity = new LogToHistoryListActivity();
                logToHistoryListActivity.HistoryDescription = ex.StackTrace;
            }
        }

        /// <summary>
        /// Decides the HRClearance branch: true sends the workflow to Accepted, false to Rejected.
        /// </summary>
        private void HRClearanceApprovalProcess(object sender, ConditionalEventArgs e)
        {
            try
            {
                // The true branch leads to Accepted, the only path by which the candidate reaches
                // that state.
                if (this.onTaskChangedHRClearanceAfterProperties.PercentComplete == 1 && this.onTaskChangedHRClearanceAfterProperties.ExtendedProperties["Status"].ToString() == "Approved")
                {
                    e.Result = true;
                }
                else
                {
                    e.Result = false;
                }
            }
            catch (Exception ex)
            {
                // As in the other conditions, a missing Status is logged here, and e.Result is not
                // assigned by this method.
                EventLog.WriteEntry("Recruitment Workflow", ex.StackTrace, EventLogEntryType.Error);
                LogToHistoryListActivity logToHistoryListActivity = new LogToHistoryListActivity();
                logToHistoryListActivity.HistoryDescription = ex.StackTrace;
            }
        }

        private void createTaskAccepted_MethodInvoking(object sender, EventArgs e)
        {
            try
            {
                // Entering Accepted creates one more HRGroup task. An edit to it triggers the
                // empty handler, and then the block's SetState moves the workflow to Completed.
                createTaskAcceptedTaskId = Guid.NewGuid();
                createTaskAcceptedTaskProperties.Title = "Accepted";
                createTaskAcceptedTaskProperties.AssignedTo = "HRGroup";
                createTaskAcceptedTaskProperties.TaskType = 1;
                createTaskAcceptedTaskProperties.DueDate = DateTime.Today.AddDays(5);
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry("Recruitment Workflow", ex.StackTrace, EventLogEntryType.Error);
                LogToHistoryListActivity logToHistoryListActivity = new LogToHistoryListActivity();
                logToHistoryListActivity.HistoryDescription = ex.StackTrace;
            }
        }

        /// <summary>
        /// No logic runs on this edit. The SetState that follows in the same event-driven block
        /// moves the workflow to Completed whatever the task contains.
        /// </summary>
        private void onTaskChangedAccepted_Invoked(object sender, ExternalDataEventArgs e)
        {

        }

        private void createTaskRejected_MethodInvoking(object sender, EventArgs e)
        {
            try
            {
                // Rejected is reached from any of the three clearance stages and creates a task
                // with the same shape as Accepted.
                createTaskRejectedTaskId = Guid.NewGuid();
                createTaskRejectedTaskProperties.Title = "Rejected";
                createTaskRejectedTaskProperties.AssignedTo = "HRGroup";
                createTaskRejectedTaskProperties.TaskType = 1;
                createTaskRejectedTaskProperties.DueDate = DateTime.Today.AddDays(5);
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry("Recruitment Workflow", ex.StackTrace, EventLogEntryType.Error);
                LogToHistoryListActivity logToHistoryListActivity = new LogToHistoryListActivity();
                logToHistoryListActivity.HistoryDescription = ex.StackTrace;
            }
        }

        /// <summary>
        /// As with Accepted, this handler is empty, and the state's event-driven block ends in a
        /// SetState to Completed.
        /// </summary>
        private void onTaskChangedRejected_Invoked(object sender, ExternalDataEventArgs e)
        {

        }
    }
}
