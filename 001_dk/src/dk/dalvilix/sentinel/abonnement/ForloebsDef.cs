namespace dk.dalvilix.sentinel.abonnement
{
    /// <summary>
    /// One course definition of a subscription (a S__ForloebsKriterie row): its id and the selections (SQL
    /// conditions on the Diagnose, LaboratorieVaerdi and Medicin tables) that pick the rows of the course. An empty
    /// selection picks no rows of its table. Compared by reference, as the dictionary keys of the adaptors.
    /// </summary>
    public class ForloebsDef
    {
        public int Id { get; set; }
        public string DiagnoseUdvalg { get; set; }
        public string LaboratorieVaerdiUdvalg { get; set; }
        public string MedicinUdvalg { get; set; }
    }
}
