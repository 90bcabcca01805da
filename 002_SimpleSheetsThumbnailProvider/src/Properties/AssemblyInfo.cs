using System.Runtime.CompilerServices;
using App.Resources;

[assembly: AssemblyInfo("ver. 2.0.5.0")]
namespace App.Resources
{
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
