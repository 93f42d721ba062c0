/*
 * Orders CurrentStatus records by one of seven columns that is chosen by name. The constructor
 * turns the sort expression into a column index once. Compare then branches on that index. Text
 * columns use string.Compare, and the other columns are reduced to -1, 0 or 1 with relational
 * operators. In descending order the result is negated. Any expression that is not recognised
 * falls back to FriendlyName.
 */
using System.Collections.Generic;
using System.Collections;
using SiteMonitorE.Common;
namespace SiteMonitor
{
    public class CompareCSL : IComparer<CurrentStatus>
    {
        /// <summary>
        /// Column index from 0 to 6, set only by the constructor. Each value selects one branch in
        /// Compare.
        /// </summary>
        private int sortBy;
        private bool asc = true;
        public CompareCSL(string sortExpression, bool ascending)
        {
            // Matching is exact and case-sensitive. For example, "url" matches no branch, so the
            // list is sorted by FriendlyName.
            if (sortExpression == "FriendlyName")
                this.sortBy = 0;
            else if (sortExpression == "Group")
                this.sortBy = 1;
            else if (sortExpression == "wcr")
                this.sortBy = 2;
            else if (sortExpression == "LastCheck")
                this.sortBy = 3;
            else if (sortExpression == "Response")
                this.sortBy = 4;
            else if (sortExpression == "URL")
                this.sortBy = 5;
            else if (sortExpression == "StatusCode")
                this.sortBy = 6;
            else this.sortBy = 0;
            this.asc = ascending;
        }
        /// <summary>
        /// Negative means x sorts first and positive means y does. When asc is false the ascending
        /// result is multiplied by -1. For example, if x's value is greater, res is 1 and a
        /// descending sort returns -1.
        /// </summary>
        public int Compare(CurrentStatus x, CurrentStatus y)
        {
            int res = 0;
            if (this.sortBy == 0)
            {
                // string.Compare without a comparison type uses the current culture, and it ranks
                // null before any non-null string.
                res = string.Compare(x.FriendlyName, y.FriendlyName);
                if (this.asc == false)
                {
                    return res * -1;
                }
                return res;
            }
            else if (this.sortBy == 1)
            {
                res = string.Compare(x.Group, y.Group);
                if (this.asc == false)
                {
                    return res * -1;
                }
                return res;
            }
            else if (this.sortBy == 2)
            {
                // Reducing the result to exactly -1, 0 or 1, instead of subtracting values, keeps
                // the later negation within range.
                if (x.wcr > y.wcr)
                {
                    res = 1;
                }
                else if (x.wcr < y.wcr)
                {
                    res = -1;
                }
                else
                {
                    res = 0;
                }
                if (this.asc == false)
                {
                    return res * -1;
                }
                return res;
            }
            else if (this.sortBy == 3)
            {
                if (x.LastCheck > y.LastCheck)
                {
                    res = 1;
                }
                else if (x.LastCheck < y.LastCheck)
                {
                    res = -1;
                }
                else
                {
                    res = 0;
                }
                if (this.asc == false)
                {
                    return res * -1;
                }
                return res;
            }
            else if (this.sortBy == 4)
            {
                if (x.Response > y.Response)
                {
                    res = 1;
                }
                else if (x.Response < y.Response)
                {
                    res = -1;
                }
                else
                {
                    res = 0;
                }
                if (this.asc == false)
                {
                    return res * -1;
                }
                return res;
            }
            else if (this.sortBy == 5)
            {
                res = string.Compare(x.URL, y.URL);
                if (this.asc == false)
                {
                    return res * -1;
                }
                return res;
            }
            else if (this.sortBy == 6)
            {
                if (x.StatusCode > y.StatusCode)
                {
                    res = 1;
                }
                else if (x.StatusCode < y.StatusCode)
                {
                    res = -1;
                }
                else
                {
                    res = 0;
                }
                if (this.asc == false)
                {
                    return res * -1;
                }
                return res;
            }
            else return 0;
        }
    }
}
