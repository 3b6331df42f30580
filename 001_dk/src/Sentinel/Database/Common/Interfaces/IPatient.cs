/*
 * Read-only fields added to IPatientRel; Foedselsdag and Koen may be null.
 */
using System;

namespace Sentinel.Database.Common.Interfaces
{
    public interface IPatient : IPatientRel
    {
		String Efternavn { get; }
		String EgenLaegeYdernr { get; }
		DateTime? Foedselsdag { get; }
		String Fornavn { get; }
		Int32? Koen { get; }
    }
}
