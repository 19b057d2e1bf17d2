/*
 * Drives a RecruitmentWorkflow through its host the way a user would: each test starts it on an
 * application row, edits the open task with a Status and optional Remarks, and checks the state,
 * the columns written back to the row and the task opened next. The expected path runs from
 * InitialClearance through TechnicalClearance and HRClearance to Accepted, a refusal at any stage
 * leads to Rejected, and a further edit of an Accepted or Rejected task completes the workflow.
 * The last test checks SharePointHelper.GetFieldValue on set, empty and absent columns and on no
 * item.
 */
using System;
using System.Collections.Generic;
using Microsoft.SharePoint.Workflow;
using RecruitmentProcess;
using Xunit;

public class RecruitmentWorkflowTests
{
    private static WorkflowHost Start(Dictionary<string, object> application = null)
    {
        // The default row has the three remark columns empty and a technical interviewer; a given
        // dictionary replaces it entirely, which is how the tests leave columns out or empty.
        WorkflowHost host = new WorkflowHost(application ?? new Dictionary<string, object>
        {
            { "TechnicalInterviewAssignedTo", "Dana" },
            { "InitialRemarks", null },
            { "TechnicalInterviewRemarks", null },
            { "HRRemarks", null },
        });
        host.Start(new RecruitmentWorkflow());
        return host;
    }

    // Edits the open task and returns the one that the workflow opens next.
    private static SPWorkflowTaskProperties Edit(WorkflowHost host, string status, string remarks = null)
    {
        Dictionary<string, object> edit = new Dictionary<string, object> { { "Status", status } };
        // Without remarks the edit carries only Status, so the workflow sees no Remarks field at
        // all.
        if (remarks != null)
        {
            edit["Remarks"] = remarks;
        }
        host.EditTask(host.OpenTaskId, edit);
        // The host moves OpenTaskId to each task it adds, so after an edit that opens a task this
        // is the new one; if none is opened it is the edited task's updated copy.
        return host.Tasks[host.OpenTaskId];
    }

    private static void AssertTask(SPWorkflowTaskProperties task, string title, string assignedTo, int taskType, int dueInDays)
    {
        Assert.Equal(title, task.Title);
        Assert.Equal(assignedTo, task.AssignedTo);
        Assert.Equal(taskType, task.TaskType);
        // The due date must match exactly, with no time of day: 5 means DateTime.Today.AddDays(5).
        Assert.Equal(DateTime.Today.AddDays(dueInDays), task.DueDate);
    }

    [Fact]
    public void StartOpensTheInitialClearanceTask()
    {
        WorkflowHost host = Start();

        Assert.Equal("InitialClearance", host.CurrentState);
        AssertTask(host.Tasks[host.OpenTaskId], "Initial Clearance", "HRGroup", 1, 5);
    }

    [Fact]
    public void InitialApprovalSavesTheRemarksAndOpensTheTechnicalTask()
    {
        WorkflowHost host = Start();

        SPWorkflowTaskProperties task = Edit(host, "Approved", "Knows C# well");

        Assert.Equal("TechnicalClearance", host.CurrentState);
        Assert.Equal("Knows C# well", host.Application["InitialRemarks"]);
        AssertTask(task, "Technical Clearance", "Dana", 2, 2);
        // The remarks of the approved first task are expected in both the row's InitialRemarks
        // column and the next task's InitialComments property.
        Assert.Equal("Knows C# well", task.ExtendedProperties["InitialComments"]);
    }

    [Fact]
    public void ApprovalWithoutRemarksAndEmptyColumnsStillOpensTheTechnicalTask()
    {
        WorkflowHost host = Start(new Dictionary<string, object> { { "TechnicalInterviewAssignedTo", null }, { "InitialRemarks", null } });

        SPWorkflowTaskProperties task = Edit(host, "Approved");

        Assert.Equal("TechnicalClearance", host.CurrentState);
        Assert.Null(host.Application["InitialRemarks"]);
        // A column that exists but is empty, and an edit with no remarks, are expected to give ""
        // in the task while the row's column stays null.
        AssertTask(task, "Technical Clearance", "", 2, 2);
        Assert.Equal("", task.ExtendedProperties["InitialComments"]);
    }

    [Fact]
    public void ListWithoutTheColumnsKeepsNoRemarksAndGivesNoComments()
    {
        WorkflowHost host = Start(new Dictionary<string, object>());

        SPWorkflowTaskProperties task = Edit(host, "Approved", "Fine");

        Assert.False(host.Application.Fields.ContainsField("InitialRemarks"));
        // Unlike the test above, absent columns leave AssignedTo null and no InitialComments key,
        // yet the technical task is still opened.
        Assert.Null(task.AssignedTo);
        Assert.False(task.ExtendedProperties.ContainsKey("InitialComments"));
        Assert.Equal(2, task.TaskType);
    }

    [Fact]
    public void NotApprovedRejectsAndTheRejectedTaskCompletes()
    {
        WorkflowHost host = Start();

        SPWorkflowTaskProperties task = Edit(host, "Not Approved", "No");

        Assert.Equal("Rejected", host.CurrentState);
        AssertTask(task, "Rejected", "HRGroup", 1, 5);
        Edit(host, "Done");
        Assert.True(host.Completed);
    }

    [Fact]
    public void TechnicalApprovalSavesTheRemarksAndOpensTheHRTask()
    {
        WorkflowHost host = Start();
        Edit(host, "Approved", "Good");

        SPWorkflowTaskProperties task = Edit(host, "Approved", "Strong coder");

        Assert.Equal("HRClearance", host.CurrentState);
        Assert.Equal("Strong coder", host.Application["TechnicalInterviewRemarks"]);
        AssertTask(task, "HR Clearance", "HRGroup", 1, 5);
    }

    [Fact]
    public void TechnicalRefusalRejects()
    {
        WorkflowHost host = Start();
        Edit(host, "Approved", "Good");

        // At this stage the refusal status is "Rejected", whereas the first and HR stages are
        // refused with "Not Approved".
        Edit(host, "Rejected", "Weak");

        Assert.Equal("Rejected", host.CurrentState);
    }

    [Fact]
    public void HRApprovalAcceptsAndTheAcceptedTaskCompletes()
    {
        WorkflowHost host = Start();
        Edit(host, "Approved", "Good");
        Edit(host, "Approved", "Strong coder");

        SPWorkflowTaskProperties task = Edit(host, "Approved", "Offer sent");

        Assert.Equal("Accepted", host.CurrentState);
        Assert.Equal("Offer sent", host.Application["HRRemarks"]);
        AssertTask(task, "Accepted", "HRGroup", 1, 5);
        Edit(host, "Done");
        Assert.True(host.Completed);
    }

    [Fact]
    public void HRRefusalRejectsAndTheRejectedTaskCompletes()
    {
        WorkflowHost host = Start();
        Edit(host, "Approved", "Good");
        Edit(host, "Approved", "Strong coder");

        SPWorkflowTaskProperties task = Edit(host, "Not Approved", "Salary");

        Assert.Equal("Rejected", host.CurrentState);
        AssertTask(task, "Rejected", "HRGroup", 1, 5);
        Edit(host, "Done");
        Assert.True(host.Completed);
    }

    [Fact]
    public void GetFieldValueGivesTheTextOrEmpty()
    {
        WorkflowHost host = Start(new Dictionary<string, object> { { "Age", 30 }, { "Notes", null } });

        Assert.Equal("30", SharePointHelper.GetFieldValue(host.Application, "Age"));
        Assert.Equal("", SharePointHelper.GetFieldValue(host.Application, "Notes"));
        Assert.Equal("", SharePointHelper.GetFieldValue(host.Application, "Missing"));
        Assert.Equal("", SharePointHelper.GetFieldValue(null, "Age"));
    }
}
