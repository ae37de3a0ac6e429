/*
 * Prints one card to the console as a colored header (name, suit for minor arcana, a reversed
 * marker and the element) followed by meaning lines. FormatCard dispatches on the card's runtime
 * type, and both detail printers start with the shared header. For every field that has an upright
 * and a reversed form, the card's IsReversed flag decides which one is shown.
 */
using AstroLib.AstroCards;
using System;

namespace DeckOfSixty
{
    public static class CardFormatter
    {
        public static void FormatCard(Card card)
        {
            // Any card that is not MajorArcana takes the minor path, so that path assumes the card
            // is a MinorArcana.
            if (card is MajorArcana)
            {
                FormatMajorArcana(card as MajorArcana);
            }
            else
            {
                FormatMinorArcana(card as MinorArcana);
            }
        }

        private static void FormatMajorArcana(MajorArcana card)
        {
            FormatHeader(card);
            
            Console.WriteLine("Theme: {0}", card.Theme);
            // Each of these lines picks the umbral or reverse value when the card is reversed, and
            // the astral or divine value otherwise.
            Console.WriteLine("Deity: " + (card.IsReversed ? card.UmbralDeity : card.AstralDeity));
            Console.WriteLine("This card could mean: " + (card.IsReversed ? card.ReverseMeaning : card.DivineMeaning));
            Console.WriteLine("Or it could represent: " + (card.IsReversed ? card.UmbralPerson : card.AstralPerson));
        }

        private static void FormatMinorArcana(MinorArcana card)
        {
            FormatHeader(card);

            // Both the suit's faculty and its social class are always included, whether the card
            // is upright or reversed.
            Console.WriteLine("This card represents " + (card.IsReversed ? card.ReverseMeaning : card.DivineMeaning) + " in respect to "
               + card.Suit.Faculty + " or involving someone in the " + card.Suit.SocialClass + " class.");
            
        }

        private static void FormatHeader(Card card)
        {
            // The color is set before the header lines and reset after them, so only the header is
            // colored.
            Console.ForegroundColor = ElementColors(card.Element);
            // Only minor arcana get the "of <suit>" part. "(Reversed)" is appended with no space
            // before it, as in "<name> of <suit>(Reversed)".
            Console.WriteLine(card.Name + " " + (card is MinorArcana ? "of " + (card as MinorArcana).Suit.Name : "") + (card.IsReversed ? "(Reversed)" : ""));
            Console.WriteLine("Element: {0}", card.Element);
            Console.ResetColor();
        }

        private static ConsoleColor ElementColors(string Element)
        {

            // The match ignores case, so "Fire" and "FIRE" both give Red. Any element not listed
            // here is shown in Gray.
            switch (Element.ToLower()) {
                case "lightning":
                    return ConsoleColor.Magenta;
                case "fire":
                    return ConsoleColor.Red;
                case "water":
                    return ConsoleColor.Cyan;
                case "earth":
                    return ConsoleColor.Yellow;
                case "wind":
                    return ConsoleColor.Green;
                case "ice":
                    return ConsoleColor.White;
                default:
                    return ConsoleColor.Gray;
            } 
        }
    }
}
