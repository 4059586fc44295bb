using System;
using System.Collections.Generic;

namespace FenviBex
{
    /// <summary>Shared business functions: change-log lines of the CompareWith methods and voucher panel rules.</summary>
    public static class FenviBexFunction
    {
        /// <summary>The change-log line " Caption: [old] to [new]" when the value changed, else "".</summary>
        public static string GetDiffence(string new_value, string old_value, string caption)
        {
            // A null counts as "", so going from null to "" writes no line, and a null shows as
            // "[]" in the log.
            new_value = new_value ?? "";
            old_value = old_value ?? "";
            if (new_value == old_value)
                return "";
            return " " + caption + ": [" + old_value + "] to [" + new_value + "]" + Environment.NewLine;
        }

        /// <summary>The change-log line " Caption: changed" when a secret (a password) changed, else ""; the values stay out of the log.</summary>
        public static string GetDiffenceWithoutValues(string new_value, string old_value, string caption)
        {
            // The check goes through the string overload, so null and "" count as equal here too;
            // only the caption reaches the log.
            if (GetDiffence(new_value, old_value, caption) == "")
                return "";
            return " " + caption + ": changed" + Environment.NewLine;
        }

        public static string GetDiffence(bool new_value, bool old_value, string caption)
        {
            return GetDiffence(new_value.ToString(), old_value.ToString(), caption);
        }

        public static string GetDiffence(double new_value, double old_value, string caption)
        {
            // The doubles are compared by their text in the current culture, so two values that
            // print the same give no line.
            return GetDiffence(new_value.ToString(), old_value.ToString(), caption);
        }

        public static string GetDiffence(int new_value, int old_value, string caption)
        {
            return GetDiffence(new_value.ToString(), old_value.ToString(), caption);
        }

        /// <summary>Compares the ids and shows the names.</summary>
        public static string GetDiffence(AbIIDValue new_value, AbIIDValue old_value, string caption)
        {
            // A missing value is compared as an empty one, and a null id equals "", so null to
            // empty writes no line.
            new_value = new_value ?? new AbIIDValue();
            old_value = old_value ?? new AbIIDValue();
            if ((new_value.id ?? "") == (old_value.id ?? ""))
                return "";
            return " " + caption + ": [" + old_value.GetName() + "] to [" + new_value.GetName() + "]" + Environment.NewLine;
        }

        public static string GetDiffence(List<ABCustomFields> new_value, List<ABCustomFields> old_value, string caption)
        {
            return GetDiffence(new_value, old_value, caption, (n, o) => n.CompareWith(o));
        }

        public static string GetDiffence(List<ABBillingSetup> new_value, List<ABBillingSetup> old_value, string caption)
        {
            return GetDiffence(new_value, old_value, caption, (n, o) => n.CompareWith(o));
        }

        /// <summary>Pairs the rows by position; a row without a partner is compared with an empty one.</summary>
        private static string GetDiffence<T>(List<T> new_value, List<T> old_value, string caption, Func<T, T, string> compare) where T : class, new()
        {
            new_value = new_value ?? new List<T>();
            old_value = old_value ?? new List<T>();
            string diff = "";
            // Runs to the longer list, e.g. 3 new rows against 1 old: rows 2 and 3 are compared
            // with new T(), so all their set fields show as added.
            for (int i = 0; i < Math.Max(new_value.Count, old_value.Count); i++)
            {
                // An index past the end or a null row becomes new T(), so compare never gets a
                // null.
                T new_row = (i < new_value.Count ? new_value[i] : null) ?? new T();
                T old_row = (i < old_value.Count ? old_value[i] : null) ?? new T();
                string row_diff = compare(new_row, old_row);
                if (!string.IsNullOrWhiteSpace(row_diff))
                    diff += " " + caption + " " + (i + 1) + ":" + row_diff;
            }
            return diff;
        }

        /// <summary>
        /// Whether the voucher shows the jobber consumption panel, where the material consumed by the jobber (or by
        /// the production floor, when an issue to the floor is a floor transfer) is entered against what comes back.
        /// </summary>
        public static bool IsJobberConsumptionPanelRequired(AbMenuMaster vtype, ABIssueToProdFloorTreatAs treat_as)
        {
            switch (vtype)
            {
                case AbMenuMaster.Et_MaterialReceivedAfterJobWork:
                case AbMenuMaster.Et_JobWorkOutwardInvoice:
                case AbMenuMaster.Et_MaterialIssueAfterJobWork:
                case AbMenuMaster.Et_JobWorkInwardInvoice:
                    return true;
                case AbMenuMaster.Et_MaterialReceivedFromProductionFloor:
                    // This voucher shows the panel only when the floor issue is treated as a floor
                    // transfer.
                    return treat_as == ABIssueToProdFloorTreatAs.FloorTransfer;
            }
            return false;
        }
    }
}
