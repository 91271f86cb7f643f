// Stand-in for the Paway.Windows.Forms control library, which no registry serves: the program
// imports this namespace and uses none of its members.
namespace Paway.Windows.Forms
{
}
