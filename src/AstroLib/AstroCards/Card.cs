/*
 * Base data shared by every card. JSON reads the "Arcana" property, "Major" or "Minor", to choose
 * which subclass to create.
 */
using System.Text.Json.Serialization;

namespace AstroLib.AstroCards
{
    [JsonPolymorphic(TypeDiscriminatorPropertyName = "Arcana")]
    [JsonDerivedType(typeof(MajorArcana), "Major")]
    [JsonDerivedType(typeof(MinorArcana), "Minor")]
    public abstract class Card
    {
        public string Name { get; set; }
        public string Element { get; set; }
        public bool IsReversed { get; set; }
        public string DivineMeaning { get; set; }
        public string ReverseMeaning { get; set; }
    }
}
