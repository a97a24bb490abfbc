namespace Isolator_2._0
{
    /// <summary>
    /// The three phases of a connection. button24 prints their names in the protocol rows.
    /// </summary>
    public enum phazi
    {
        A,
        B,
        C
    }
}
