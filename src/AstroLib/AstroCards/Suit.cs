/*
 * Suit data: a name, a faculty and a social class.
 */
namespace AstroLib.AstroCards
{
    public class Suit
    {
        public string Name { get; set; }
        public string Faculty { get; set; }
        public string SocialClass { get; set; }
    }
}
