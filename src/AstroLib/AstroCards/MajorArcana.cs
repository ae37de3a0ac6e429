/*
 * A card with a theme, plus paired astral and umbral deities and persons. JSON selects it with
 * "Major".
 */
namespace AstroLib.AstroCards
{
    public class MajorArcana : Card
    {
        public string Theme { get; set; }
        public string AstralDeity { get; set; }
        public string UmbralDeity { get; set; }
        public string AstralPerson { get; set; }
        public string UmbralPerson { get; set; }
    }
}
