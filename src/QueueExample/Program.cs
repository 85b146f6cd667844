/*
 * Allocates the shared queue's array before the console menu's Enqueue writes into it.
 */
namespace ДКР6
{
    public class Program
    {
        public static void Main()
        {
            QueueExample.QueueExample.EnsureStorage();
            QueueExample.QueueExample.RunMenu();
        }
    }
}
