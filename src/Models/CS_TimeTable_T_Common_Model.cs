//Model
namespace VelleRix.Models
{
    class Common_Model
    {
        
    }
    /// <summary>
    /// Pairs an integer ID with a display name, both of which the constructor sets.
    /// </summary>
    class Status
    {
        public int ID { get;set;}
        public string Name { get;set;}

        public Status(int i, string n)
        {
            ID = i;
            Name = n;
        }

    }
}
