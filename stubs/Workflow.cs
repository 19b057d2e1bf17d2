// Stand-in for Windows Workflow Foundation 3 (System.Workflow.*), which can't be had here: only the
// types and members that RecruitmentProcess uses, running a state machine as its designer code wires it.
namespace System.Workflow.ComponentModel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.Activities;

    public class DependencyProperty
    {
        internal DependencyProperty()
        {
        }
    }

    // Name is the activity (here the workflow) that holds the public field named by Path.
    public class ActivityBind
    {
        public string Name { get; set; }
        public string Path { get; set; }

        internal object GetRuntimeValue(Activity activity)
        {
            Activity source = Source(activity);
            // Only a public field named by Path is read here, while WF3's ActivityBind also
            // resolves properties and dotted paths.
            return source.GetType().GetField(Path).GetValue(source);
        }

        internal void SetRuntimeValue(Activity activity, object value)
        {
            Activity source = Source(activity);
            source.GetType().GetField(Path).SetValue(source, value);
        }

        private Activity Source(Activity activity)
        {
            while (activity.Name != Name)
            {
                activity = activity.Parent;
            }
            return activity;
        }
    }

    public class Activity
    {
        private readonly Dictionary<DependencyProperty, ActivityBind> bindings = new Dictionary<DependencyProperty, ActivityBind>();
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public string Name { get; set; }
        internal CompositeActivity Parent { get; set; }

        internal StateMachineWorkflowActivity Workflow
        {
            get
            {
                Activity activity = this;
                while (activity.Parent != null)
                {
                    activity = activity.Parent;
                }
                return (StateMachineWorkflowActivity)activity;
            }
        }

        public void SetBinding(DependencyProperty property, ActivityBind bind)
        {
            bindings[property] = bind;
        }

        protected object GetValue(DependencyProperty property)
        {
            ActivityBind bind;
            object value;
            if (bindings.TryGetValue(property, out bind))
            {
                return bind.GetRuntimeValue(this);
            }
            values.TryGetValue(property, out value);
            return value;
        }

        protected void SetValue(DependencyProperty property, object value)
        {
            ActivityBind bind;
            if (bindings.TryGetValue(property, out bind))
            {
                bind.SetRuntimeValue(this, value);
            }
            else
            {
                values[property] = value;
            }
        }

        internal virtual void Execute()
        {
        }
    }

    // Runs its activities in order.
    public class CompositeActivity : Activity
    {
        public CompositeActivity()
        {
            Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; private set; }
        /// <summary>
        /// Never read in this stub: ActivityCollection accepts items at any time, while WF3 throws
        /// an InvalidOperationException unless CanModifyActivities is true.
        /// </summary>
        protected bool CanModifyActivities { get; set; }

        internal override void Execute()
        {
            foreach (Activity activity in Activities)
            {
                activity.Execute();
            }
        }
    }

    public class ActivityCollection : Collection<Activity>
    {
        private readonly CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public abstract class ActivityCondition
    {
        internal abstract bool Evaluate(Activity owner);
    }
}

namespace System.Workflow.Runtime
{
    public class CorrelationToken
    {
        public string Name { get; set; }
        public string OwnerActivityName { get; set; }

        internal string Key
        {
            get { return OwnerActivityName + "/" + Name; }
        }
    }
}

namespace System.Workflow.Activities
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;
    using Microsoft.SharePoint.Workflow;

    public class ConditionalEventArgs : EventArgs
    {
        public bool Result { get; set; }
    }

    public class ExternalDataEventArgs : EventArgs
    {
    }

    public class CodeCondition : ActivityCondition
    {
        public event EventHandler<ConditionalEventArgs> Condition;

        internal override bool Evaluate(Activity owner)
        {
            ConditionalEventArgs e = new ConditionalEventArgs();
            Condition?.Invoke(owner, e);
            return e.Result;
        }
    }

    // Waits for an event; the workflow hands it in, then Invoked is raised.
    public class HandleExternalEventActivity : Activity
    {
        public CorrelationToken CorrelationToken { get; set; }
        /// <summary>
        /// EventName is ignored in this stub, where the host picks the taking activity by its type
        /// and correlation; WF3 matches it to an event of a local service interface.
        /// </summary>
        public string EventName { get; set; }
        public event EventHandler<ExternalDataEventArgs> Invoked;

        internal void RaiseInvoked()
        {
            Invoked?.Invoke(this, new ExternalDataEventArgs());
        }
    }

    public class CallExternalMethodActivity : Activity
    {
        public CorrelationToken CorrelationToken { get; set; }
        public event EventHandler MethodInvoking;

        /// <summary>
        /// Only MethodInvoking is raised in this stub; WF3 raises it and then calls the named
        /// method on a local service.
        /// </summary>
        internal override void Execute()
        {
            MethodInvoking?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SetStateActivity : Activity
    {
        public string TargetStateName { get; set; }

        internal override void Execute()
        {
            Workflow.NextState = TargetStateName;
        }
    }

    public class IfElseBranchActivity : CompositeActivity
    {
        public ActivityCondition Condition { get; set; }
    }

    // Runs the first branch whose condition holds, or that has none.
    public class IfElseActivity : CompositeActivity
    {
        internal override void Execute()
        {
            foreach (IfElseBranchActivity branch in Activities)
            {
                if (branch.Condition == null || branch.Condition.Evaluate(branch))
                {
                    branch.Execute();
                    return;
                }
            }
        }
    }

    public class StateInitializationActivity : CompositeActivity
    {
    }

    public class EventDrivenActivity : CompositeActivity
    {
    }

    public class StateActivity : CompositeActivity
    {
    }

    public class StateMachineWorkflowActivity : StateActivity
    {
        // Each correlation token, by owner and name, is tied to the task that was created with it.
        internal readonly Dictionary<string, Guid> Correlations = new Dictionary<string, Guid>();
        internal WorkflowHost Host;
        internal string NextState;

        public string InitialStateName { get; set; }
        public string CompletedStateName { get; set; }
        public ActivityCondition DynamicUpdateCondition { get; set; }
        public string CurrentStateName { get; private set; }

        internal void Start()
        {
            EnterState(InitialStateName);
        }

        // Hands an event to the EventDrivenActivity of the current state whose first activity takes it,
        // runs the rest of that sequence, then moves to the state that it set.
        internal void Raise(Func<HandleExternalEventActivity, bool> takes)
        {
            // Only the current state's own children are looked at, while WF3 also lets event
            // handlers of enclosing states take an event.
            foreach (EventDrivenActivity handler in State(CurrentStateName).Activities.OfType<EventDrivenActivity>())
            {
                HandleExternalEventActivity first = handler.Activities[0] as HandleExternalEventActivity;
                if (first == null || !takes(first))
                {
                    continue;
                }
                NextState = null;
                first.RaiseInvoked();
                foreach (Activity activity in handler.Activities.Skip(1))
                {
                    activity.Execute();
                }
                if (NextState != null)
                {
                    EnterState(NextState);
                }
                return;
            }
        }

        private void EnterState(string name)
        {
            CurrentStateName = name;
            foreach (StateInitializationActivity initialization in State(name).Activities.OfType<StateInitializationActivity>())
            {
                initialization.Execute();
            }
        }

        private StateActivity State(string name)
        {
            return (StateActivity)Activities.First(activity => activity.Name == name);
        }
    }
}
