using System;

namespace dk.dalvilix.sentinel.abonnement
{
    /// <summary>
    /// The patient a send-out is made for: CPR, birthday, sex and name, as the adaptors write them.
    /// </summary>
    public class Patient
    {
        public string CPR { get; set; }
        public DateTime? Foedselsdag { get; set; }
        public Koen Koen { get; set; }
        public string Fornavn { get; set; }
        public string Efternavn { get; set; }
    }
}
