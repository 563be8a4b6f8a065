using System.Reflection;
using System;

//
// Assembly Version Information
// You can specify all the values or you can use the default the Revision and 
// Build Numbers by using the '*' as shown below: [assembly: AssemblyVersion("1.0.*")]
//
[assembly: AssemblyVersion("1.0.0.0")]

namespace RustemSoft.Skater
{
	#region Attributes
	/// <summary>
	/// Skater_NET_Obfuscator is a custom attribute that is used by Skater.NET to obfuscate your assembly.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly)]
	public class Skater_NET_Obfuscator : Attribute
	{
		public string x;//final obfuscate scheme
	}
	#endregion
}
