namespace dk.dalvilix.sentinel.abonnement
{
    /// <summary>
    /// The patient's sex: M (mand) or K (kvinde).
    /// </summary>
    public enum Koen
    {
        M,
        K
    }
}
