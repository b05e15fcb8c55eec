/*
 * Defines the four categories that meditation items are tagged and filtered by.
 */
namespace com.weldetix.meditationssourire.Entities
{
    public enum Categ
    {
        Enfant, Adulte, Conte, Chant
    }
}
