/*
 * Holds a condition delegate, an enabled flag and a check flag, each read and written without
 * validation or notification. The condition stays null until SetCondition is called.
 */
using System;

namespace Toggles
{
    internal class ToggleState
    {
        internal Func<bool> GetCondition()
        {
            return condition;
        }

        internal void SetCondition(Func<bool> b)
        {
            condition = b;
        }

        private Func<bool> condition;
        internal bool GetEnabled()
        {
            return enabled;
        }

        internal void SetEnabled(bool b)
        {
            enabled = b;
        }

        private bool enabled;
        internal bool Check
        {
            get { return check; }
            set { check = value; }
        }
        private bool check;
    }
}
