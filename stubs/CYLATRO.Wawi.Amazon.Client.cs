// Stand-in for CYLATRO.Wawi.Amazon.Client (Amazon's service can't be reached here): the FBA inventory
// report request writes what it would ask for to the console.
namespace CYLATRO.Wawi.Amazon.Client.Calls.RequestFbaInventory
{
    using System;
    using System.Threading.Tasks;
    using CYLATRO.Wawi.Amazon.Contracts.Domain;
    using cylatroDatabase.classes.cylatroDBClasses;

    public class RequestFbaInventoryCall
    {
        public virtual Task ExecuteAsync(cylatroPf_user user, Platform platform)
        {
            Console.WriteLine($"FBA-Inventarbericht angefordert: Benutzer {user.Id}, Marktplatz {platform}");
            return Task.CompletedTask;
        }
    }
}

namespace CYLATRO.Wawi.Amazon.Client.Exceptions
{
    using System;

    public class RequestFailedException : Exception
    {
        public RequestFailedException(string message) : base(message)
        {
        }
    }
}
