/*
 * Holds an integer ID paired with a name, with no logic.
 */
namespace RenbeZo.Helium.DB
{
    public class CategoryMapObject
    {
        public int ID;
        public string Name;
    }
}
