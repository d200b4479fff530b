namespace Obsalin
{
    /// <summary>
    /// Профиль юзера
    /// </summary>
    public class OlxUser
    {
        public OlxUserData data { get; set; }

    }
}
