// Stand-in for SharePoint (Microsoft.SharePoint.*), the host that can't be had here: the list item, the
// workflow properties and the workflow activities that RecruitmentProcess uses, and WorkflowHost, which
// plays the server: it holds the application list's row and the task list, and hands the workflow its events.
namespace Microsoft.SharePoint
{
    using System.Collections.Generic;

    // A copy of a row of the host's list; Update writes the copy's columns back to the row.
    public class SPListItem
    {
        private readonly IDictionary<string, object> row;
        private readonly Dictionary<string, object> columns;

        internal SPListItem(IDictionary<string, object> row)
        {
            this.row = row;
            columns = new Dictionary<string, object>(row);
            Fields = new SPFieldCollection(columns.Keys);
        }

        public SPFieldCollection Fields { get; private set; }

        public object this[string fieldName]
        {
            get
            {
                // A name that is not a column gives null in this stub, unlike SharePoint, which
                // throws an ArgumentException.
                object value;
                columns.TryGetValue(fieldName, out value);
                return value;
            }
            // A name that is not a column is simply added in this stub, whereas SharePoint throws
            // an ArgumentException.
            set { columns[fieldName] = value; }
        }

        public void Update()
        {
            foreach (KeyValuePair<string, object> column in columns)
            {
                row[column.Key] = column.Value;
            }
        }
    }

    public class SPFieldCollection
    {
        private readonly ICollection<string> names;

        internal SPFieldCollection(ICollection<string> names)
        {
            this.names = names;
        }

        public bool ContainsField(string fieldName)
        {
            return names.Contains(fieldName);
        }
    }
}

namespace Microsoft.SharePoint.Workflow
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using Microsoft.SharePoint.WorkflowActions;

    public class SPWorkflowActivationProperties
    {
        public SPListItem Item { get; internal set; }
    }

    public class SPWorkflowTaskProperties
    {
        public SPWorkflowTaskProperties()
        {
            ExtendedProperties = new Hashtable();
        }

        public string Title { get; set; }
        public string AssignedTo { get; set; }
        public int TaskType { get; set; }
        public DateTime DueDate { get; set; }
        public float PercentComplete { get; set; }
        public Hashtable ExtendedProperties { get; private set; }

        internal SPWorkflowTaskProperties Copy()
        {
            SPWorkflowTaskProperties copy = (SPWorkflowTaskProperties)MemberwiseClone();
            copy.ExtendedProperties = new Hashtable(ExtendedProperties);
            return copy;
        }
    }

    public class WorkflowHost
    {
        private readonly Dictionary<string, object> application;
        private StateMachineWorkflowActivity workflow;

        // The application's columns; a null value is a column with no value.
        public WorkflowHost(IDictionary<string, object> application)
        {
            this.application = new Dictionary<string, object>(application);
            Tasks = new Dictionary<Guid, SPWorkflowTaskProperties>();
        }

        public Dictionary<Guid, SPWorkflowTaskProperties> Tasks { get; private set; }
        public Guid OpenTaskId { get; private set; }

        public string CurrentState
        {
            get { return workflow.CurrentStateName; }
        }

        public bool Completed
        {
            get { return workflow.CurrentStateName == workflow.CompletedStateName; }
        }

        // The application as its list holds it.
        public SPListItem Application
        {
            get { return new SPListItem(application); }
        }

        public void Start(StateMachineWorkflowActivity workflow)
        {
            this.workflow = workflow;
            workflow.Host = this;
            workflow.Start();
            SPWorkflowActivationProperties properties = new SPWorkflowActivationProperties { Item = new SPListItem(application) };
            workflow.Raise(activity =>
            {
                OnWorkflowActivated activated = activity as OnWorkflowActivated;
                if (activated == null)
                {
                    return false;
                }
                activated.WorkflowProperties = properties;
                return true;
            });
        }

        // An edit's fields land in the task's ExtendedProperties.
        public void EditTask(Guid taskId, IDictionary<string, object> edit)
        {
            SPWorkflowTaskProperties before = Tasks[taskId];
            SPWorkflowTaskProperties after = before.Copy();
            foreach (KeyValuePair<string, object> field in edit)
            {
                after.ExtendedProperties[field.Key] = field.Value;
            }
            Tasks[taskId] = after;
            workflow.Raise(activity =>
            {
                OnTaskChanged changed = activity as OnTaskChanged;
                Guid tiedTask;
                if (changed == null || !workflow.Correlations.TryGetValue(changed.CorrelationToken.Key, out tiedTask) || tiedTask != taskId)
                {
                    return false;
                }
                changed.BeforeProperties = before;
                changed.AfterProperties = after.Copy();
                return true;
            });
        }

        internal void AddTask(Guid taskId, SPWorkflowTaskProperties task)
        {
            Tasks[taskId] = task;
            OpenTaskId = taskId;
        }
    }
}

namespace Microsoft.SharePoint.WorkflowActions
{
    using System;
    using System.Collections.Specialized;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using Microsoft.SharePoint.Workflow;

    // Puts a task into the host's task list and ties its correlation token to the task's id.
    public class CreateTask : CallExternalMethodActivity
    {
        public static readonly DependencyProperty TaskIdProperty = new DependencyProperty();
        public static readonly DependencyProperty TaskPropertiesProperty = new DependencyProperty();

        public int ListItemId { get; set; }
        /// <summary>
        /// Never read in this stub, so no permissions are put on the task, unlike SharePoint's
        /// CreateTask, which applies them.
        /// </summary>
        public HybridDictionary SpecialPermissions { get; set; }

        internal override void Execute()
        {
            base.Execute();
            Guid taskId = (Guid)GetValue(TaskIdProperty);
            Workflow.Host.AddTask(taskId, ((SPWorkflowTaskProperties)GetValue(TaskPropertiesProperty)).Copy());
            Workflow.Correlations[CorrelationToken.Key] = taskId;
        }
    }

    // Takes a change of the task that its correlation token is tied to.
    public class OnTaskChanged : HandleExternalEventActivity
    {
        public static readonly DependencyProperty TaskIdProperty = new DependencyProperty();
        public static readonly DependencyProperty BeforePropertiesProperty = new DependencyProperty();
        public static readonly DependencyProperty AfterPropertiesProperty = new DependencyProperty();

        /// <summary>
        /// Never set in this stub, so it stays null, whereas SharePoint fills it with the user who
        /// changed the task.
        /// </summary>
        public string Executor { get; set; }

        public Guid TaskId
        {
            set { SetValue(TaskIdProperty, value); }
        }

        public SPWorkflowTaskProperties BeforeProperties
        {
            get { return (SPWorkflowTaskProperties)GetValue(BeforePropertiesProperty); }
            internal set { SetValue(BeforePropertiesProperty, value); }
        }

        public SPWorkflowTaskProperties AfterProperties
        {
            get { return (SPWorkflowTaskProperties)GetValue(AfterPropertiesProperty); }
            internal set { SetValue(AfterPropertiesProperty, value); }
        }
    }

    public class OnWorkflowActivated : HandleExternalEventActivity
    {
        public static readonly DependencyProperty WorkflowPropertiesProperty = new DependencyProperty();

        internal SPWorkflowActivationProperties WorkflowProperties
        {
            set { SetValue(WorkflowPropertiesProperty, value); }
        }
    }

    /// <summary>
    /// This stub has no Execute, so nothing is written, whereas SharePoint's activity adds
    /// HistoryDescription to the workflow history list when it runs.
    /// </summary>
    public class LogToHistoryListActivity : Activity
    {
        public string HistoryDescription { get; set; }
    }
}
