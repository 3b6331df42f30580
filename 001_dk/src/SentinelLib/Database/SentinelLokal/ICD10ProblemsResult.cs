using System;

namespace SentinelLib.Database.SentinelLokal
{
    /// <summary>
    /// One result row of a diagnosis-code problem check.
    /// </summary>
    public class ICD10ProblemsResult
    {
        public int hasproblem { get; set; }
        public DateTime datetime { get; set; }
    }
}
