// Stand-in for the Wawi database class library: the user record, without a database.
namespace cylatroDatabase.classes.cylatroDBClasses
{
    public class cylatroPf_user
    {
        public cylatroPf_user(int id)
        {
            Id = id;
        }

        public int Id { get; }
    }
}
