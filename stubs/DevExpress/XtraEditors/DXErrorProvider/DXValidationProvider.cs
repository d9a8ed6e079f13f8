// Stand-in for the DevExpress type DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider: checks editors against their rules and shows the failures beside them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXValidationProvider : Component
    {
        readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        public void SetValidationRule(Control control, ValidationRuleBase rule) { if (rule == null) rules.Remove(control); else rules[control] = rule; }
        public ValidationRuleBase GetValidationRule(Control control) => rules.TryGetValue(control, out var r) ? r : null;
        public bool Validate()
        {
            bool ok = true;
            foreach (var c in rules.Keys) ok &= Validate(c);
            return ok;
        }
        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            object value = control is BaseEdit be ? be.EditValue : control.Text;
            bool valid = rule.Validate(control, value);
            errors.SetError(control, valid ? "" : rule.ErrorText);
            return valid;
        }
        public void RemoveControlError(Control control) => errors.SetError(control, "");
    }
    // Stand-in: a rule an editor's value must pass.
    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; } = "";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public abstract bool Validate(Control control, object value);
    }
    // Stand-in: a value that must not be empty.
    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public override bool Validate(Control control, object value)
        {
            bool blank = value == null || value is DBNull || (value is string s && s.Trim().Length == 0);
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return !blank;
                case ConditionOperator.Equals: return Equals(value, Value1);
                case ConditionOperator.NotEquals: return !Equals(value, Value1);
                default: return true;
            }
        }
    }
    public enum ConditionOperator { None, Equals, NotEquals, IsBlank, IsNotBlank }
}
