namespace GraphControl
{
    /// <summary>
    /// Has no members.
    /// </summary>
    public class Enums
    {
        public Enums()
        {

        }
    }
}
