/*
 * Static checks on data sets, GUID strings, non-blank values and email address lists, each
 * returning a bool. IsValidGUID first calls IsValidString, and both read their input through
 * ABConvert.ToString.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace FenviBex
{
    public class AbValidateData
    {
        #region Data Validation Methods

        /// <summary>
        /// The name is inverted: true means unusable, which is a null set, a set with no tables, or
        /// a set whose tables are all empty.
        /// </summary>
        public static bool IsNotValidDataSet(DataSet ds)
        {
            if (ds == null || ds.Tables.Count <= 0) return true;
            foreach (DataTable dt in ds.Tables)
            {
                if (dt.Rows.Count > 0) { return false; }
            }
            return true;
        }
        public static bool IsValidGUID(object objID)
        {
            Guid newguid;
            // Blank input and a value equal to Guid.Empty are rejected before parsing is tried.
            if (!IsValidString(objID) || ABConvert.ToString(objID) == Guid.Empty.ToString()) { return false; }
            // Format "D" accepts only the hyphenated 8-4-4-4-12 form, so braced or 32-digit forms
            // fail.
            if (Guid.TryParseExact(objID.ToString(), "D", out newguid) == false) { return false; }
            return true;
        }
        public static bool IsValidString(object strObject)
        {
            if (string.IsNullOrWhiteSpace(ABConvert.ToString(strObject))) { return false; }
            return true;
        }
        public static bool IsValidEmail(string ABemailIDs)
        {
            // Blank input returns true.
            if (string.IsNullOrWhiteSpace(ABemailIDs)) { return true; }
            if (!string.IsNullOrWhiteSpace(ABemailIDs))
            {
                string[] emailIDs = ABemailIDs.Split(',');
                if (emailIDs.Length > 0)
                {
                    foreach (string email in emailIDs)
                    {
                        string[] finalEmailIds = email.Split(';');
                        if (finalEmailIds.Length > 0)
                        {
                            foreach (var email_id in finalEmailIds)
                            {
                                try
                                {
                                    if (!Regex.Match(ABConvert.ToString(email_id).Trim(), @"^([_a-z0-9-]+(\.[_a-z0-9-]+)*@[a-z0-9-]+(\.[a-z0-9-]+)*(\.[a-z]{2,4}))$", RegexOptions.IgnoreCase).Success) return false;

                                }
                                catch (Exception)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        #endregion
    }
}
