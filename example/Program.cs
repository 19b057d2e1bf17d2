/*
 * Reads an application's columns from the arguments, starts a RecruitmentWorkflow on them in a
 * WorkflowHost, and then treats each input line as an edit of the task the host last opened. After
 * the start and after each edit, Print shows the state, the open task and the argument columns as
 * the host's list now holds them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SharePoint.Workflow;
using RecruitmentProcess;

// Does SharePoint's users' part: adds an application (arguments Column=Value; Column= has no value),
// starts the workflow on it, then applies each line of input (Field=Value;Field=Value) to the open task.
public static class Program
{
    public static void Main(string[] args)
    {
        Dictionary<string, object> application = new Dictionary<string, object>();
        foreach (string column in args)
        {
            string[] pair = column.Split(new[] { '=' }, 2);
            // Split keeps at most two parts, so "A=b=c" gives A the value "b=c"; "A" and "A=" both
            // give null, and a repeated column keeps its last value.
            application[pair[0]] = pair.Length < 2 || pair[1] == "" ? null : pair[1];
        }
        WorkflowHost host = new WorkflowHost(application);
        host.Start(new RecruitmentWorkflow());
        Print(host, application.Keys);
        string line;
        while (!host.Completed && (line = Console.ReadLine()) != null)
        {
            // A field without '=' gets "", and a name repeated within one line makes ToDictionary
            // throw.
            host.EditTask(host.OpenTaskId, line.Split(';').Select(field => field.Split(new[] { '=' }, 2))
                .ToDictionary(pair => pair[0].Trim(), pair => (object)(pair.Length < 2 ? "" : pair[1].Trim())));
            Print(host, application.Keys);
        }
    }

    private static void Print(WorkflowHost host, IEnumerable<string> columns)
    {
        Console.WriteLine("State: " + host.CurrentState + (host.Completed ? " (workflow completed)" : ""));
        SPWorkflowTaskProperties task;
        if (!host.Completed && host.Tasks.TryGetValue(host.OpenTaskId, out task))
        {
            Console.WriteLine("Task: " + task.Title + ", assigned to " + task.AssignedTo + ", type " + task.TaskType + ", due " + task.DueDate.ToString("yyyy-MM-dd"));
            foreach (string key in task.ExtendedProperties.Keys.Cast<string>().OrderBy(key => key))
            {
                Console.WriteLine("  " + key + ": " + task.ExtendedProperties[key]);
            }
        }
        foreach (string column in columns)
        {
            Console.WriteLine("Application " + column + ": " + SharePointHelper.GetFieldValue(host.Application, column));
        }
        Console.WriteLine();
    }
}
