// Stand-in for the ERP client framework's launch and transactions: the launcher that builds a form,
// the data views, the binding of the form's controls to the views' current row, and the process
// actions that call a procedure transaction's adapter hooks.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }

        public EpiTransaction Transaction => lTrans;

        protected abstract void InitializeLaunch();

        /// <summary>Builds and loads the transaction and its form, binds the form to the views and returns it.</summary>
        public EpiBaseForm Start()
        {
            InitializeLaunch();
            lTrans.TransactionLoad();
            lTrans.Bind(lForm);
            return lForm;
        }
    }

    public class EpiTransaction : ILaunch
    {
        public enum NotifyType { Initialize }

        private readonly object sender;
        private readonly List<(Control control, EpiDataView view, string column, string binding)> bound =
            new List<(Control, EpiDataView, string, string)>();

        public EpiTransaction(object Sender)
        {
            sender = Sender;
        }

        public object Session => (sender as ILaunch)?.Session;

        internal Dictionary<string, EpiDataView> EpiDataViews { get; } = new Dictionary<string, EpiDataView>();

        public virtual void TransactionLoad() { }

        protected virtual void OnButtonClick(string EpiBinding) { }

        /// <summary>Binds every control under the form whose EpiBinding is "View.Column" and shows the views.</summary>
        internal void Bind(Control form)
        {
            void Walk(Control parent)
            {
                foreach (Control control in parent.Controls)
                {
                    string binding = control.GetType().GetProperty("EpiBinding")?.GetValue(control) as string;
                    string[] parts = binding?.Split('.');
                    if (parts?.Length == 2 && EpiDataViews.TryGetValue(parts[0], out EpiDataView view))
                    {
                        bound.Add((control, view, parts[1], binding));
                        if (control is Button)
                            control.Click += (s, e) => OnButtonClick(binding);
                        else
                            control.Leave += (s, e) => Write(control, view, parts[1]);
                    }
                    Walk(control);
                }
            }
            Walk(form);
            foreach (EpiDataView view in EpiDataViews.Values)
                Refresh(view);
        }

        /// <summary>Writes a control's changed text to the view's current row; a refused write is cancelled.</summary>
        private void Write(Control control, EpiDataView view, string column)
        {
            int row = view.Row;
            if (row < 0)
                return;
            bool readOnly = (control as TextBoxBase)?.ReadOnly ?? (control as EpiCombo)?.ReadOnly ?? false;
            if (!readOnly && control.Text != view.dataView[row][column].ToString())
            {
                view.Column = column;
                try
                {
                    view.dataView[row][column] = control.Text;
                }
                catch (Exception ex)
                {
                    view.dataView[row].CancelEdit();
                    if (!(ex is UIException))
                        ExceptionBox.Show(ex);
                }
            }
            Refresh(view);
        }

        /// <summary>Shows the view's current row in its controls and applies its rules.</summary>
        internal void Refresh(EpiDataView view)
        {
            int row = view.Row;
            var styles = view.Settings(row);
            foreach (var b in bound.Where(b => b.view == view))
            {
                if (view.dataView.Table.Columns.Contains(b.column))
                    b.control.Text = row < 0 ? "" : view.dataView[row][b.column].ToString();
                styles.TryGetValue(b.binding, out SettingStyle style);
                b.control.Enabled = (style & SettingStyle.Disabled) == 0;
                bool readOnly = (style & SettingStyle.ReadOnly) != 0;
                if (b.control is TextBoxBase textBox)
                    textBox.ReadOnly = readOnly;
                if (b.control is EpiCombo combo)
                    combo.ReadOnly = readOnly;
            }
        }
    }

    public abstract class EpiProcedureTrans : EpiTransaction
    {
        protected EpiProcedureTrans(object Sender) : base(Sender) { }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();

        /// <summary>The status bar's text.</summary>
        public string StatusText { get; private set; }

        public void PreTransactionLoad(object sender) { }

        protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool isChild)
        {
            view.dataView = new DataView(table);
            view.ViewName = name;
            view.Trans = this;
            EpiDataViews[name] = view;
        }

        /// <summary>Shows the status text until the result is disposed.</summary>
        public IDisposable PushDisposableStatusText(string text, bool showWait)
        {
            string previous = StatusText;
            StatusText = text;
            return new StatusRestore(() => StatusText = previous);
        }

        private sealed class StatusRestore : IDisposable
        {
            private readonly Action restore;
            public StatusRestore(Action restore) { this.restore = restore; }
            public void Dispose() => restore();
        }

        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();
        protected abstract void adapterClearDataSets();
        protected abstract string adapterGetTokenList(string tokenDataType);

        public bool GetNewParameters() => Act(adapterGetNewParameters);
        public void RunDirect(string taskDescription) => Act(adapterRunDirect);
        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum) =>
            Act(() => adapterSubmitToAgent(agentID, agentSchedNum, agentTaskNum));
        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) =>
            Act(() => adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum));
        public void GetParamTaskDef() => Act(adapterGetParamTaskDef);
        public void SaveProcessTask() => Act(adapterSaveProcessTask);
        public void ClearDataSets() => Act(adapterClearDataSets);
        public string GetTokenList(string tokenDataType) => Act(() => adapterGetTokenList(tokenDataType));

        /// <summary>Runs a hook, shows what it throws, and notifies the parameters view.</summary>
        private T Act<T>(Func<T> hook)
        {
            T result = default(T);
            try
            {
                result = hook();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, NotifyType.Initialize));
            return result;
        }

        private void Act(Action hook) => Act(() => { hook(); return true; });
    }
}
