/*
 * Holds an account name with a warning description and its date-time, both kept as text.
 */
using System;

namespace Privonex.AccountWarning.Domain.Models
{
    public class HistoryModel
    {
        public String AccountName { get; set; }
        public String WarnDesc { get; set; }
        public String WarnDateTime { get; set; }
    }
}
