// Stand-in for the ERP client framework's data views and row rules: a view's current row, the
// settings made on its columns, and the rules that disable or lock controls while they hold.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.ExtendedProps
{
    [Flags]
    public enum SettingStyle { ReadOnly = 1, Disabled = 2 }
}

namespace Ice.Lib.Framework
{
    public class EpiDataView
    {
        private readonly Dictionary<string, SettingStyle> columnSettings = new Dictionary<string, SettingStyle>();
        private readonly List<RowRule> rules = new List<RowRule>();

        internal EpiTransaction Trans;
        internal string ViewName;

        public DataView dataView { get; set; }

        /// <summary>The current row: the first one, or -1 when there is none.</summary>
        public int Row => dataView != null && dataView.Count > 0 ? 0 : -1;

        /// <summary>The column last written from a control.</summary>
        public string Column { get; set; }

        public void SetCurrentRowPropertyManually(string column, SettingStyle style) => columnSettings[column] = style;

        public void AddRowRule(RowRule rule) => rules.Add(rule);

        public void Notify(EpiNotifyArgs args) => Trans?.Refresh(this);

        /// <summary>The settings of each binding "View.Column" for the row: its own, and those of the rules that hold.</summary>
        internal Dictionary<string, SettingStyle> Settings(int row)
        {
            var settings = columnSettings.ToDictionary(s => ViewName + "." + s.Key, s => s.Value);
            foreach (RuleAction action in rules.Where(r => row >= 0 && r.Holds(dataView[row])).SelectMany(r => r.Actions))
                foreach (string binding in action.Bindings)
                {
                    settings.TryGetValue(binding, out SettingStyle style);
                    settings[binding] = style | action.Style;
                }
            return settings;
        }
    }

    public enum RuleCondition { EqualTo }

    /// <summary>Holds while the row's value of the column, as text, equals the value as text.</summary>
    public class RowRule
    {
        private readonly string column;
        private readonly object value;
        internal readonly List<RuleAction> Actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.value = value;
        }

        public void AddAction(RuleAction action) => Actions.Add(action);

        internal bool Holds(DataRowView row) => row[column].ToString() == value.ToString();
    }

    public class RuleAction
    {
        internal string[] Bindings;
        internal SettingStyle Style;

        public static RuleAction DisableColumns(EpiTransaction trans, string view, string[] columns) =>
            new RuleAction { Bindings = columns.Select(c => view + "." + c).ToArray(), Style = SettingStyle.Disabled };

        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style) =>
            new RuleAction { Bindings = new[] { binding }, Style = style };
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, string column) { }
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type) { }
    }
}
