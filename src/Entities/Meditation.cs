/*
 * A meditation record whose string form is its title, which title lookups compare against.
 */
namespace com.weldetix.meditationssourire.Entities
{
    public class Meditation
    {
        public string titre;
        public string description;
        public Categ categ;

        public override string ToString() => titre;
    }
}
