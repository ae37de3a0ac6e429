/*
 * A card that belongs to a suit. JSON selects it with "Minor".
 */
namespace AstroLib.AstroCards
{
    public class MinorArcana : Card
    {
        public Suit Suit { get; set; }
    }
}
