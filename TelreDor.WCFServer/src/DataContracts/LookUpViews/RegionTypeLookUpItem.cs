/*
 * Lookup entry for region types with a Code and a Name, tied to T_RegionType through GetTableType.
 * It overrides no query methods and is marked Serializable, but it carries no DataContract or
 * DataMember attributes.
 */
using System;
using System.ComponentModel;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;
	
namespace TelreDor.WCFServer.DataContracts.LookUpViews
{	
	[Serializable]
	public class RegionTypeLookUpItem : BaseLookUpItem
	{	
		#region static Fields
		
		public const string CodeField = "Code";	
		public const string NameField = "Name";	
		#endregion
		
		#region properties
	    
		[DisplayName("Код")]
        public string Code {get; set;}	
		[DisplayName("Имя")]
        public string Name {get; set;}	
        #endregion
		
		#region internal override Type GetTableType()
		
		internal override Type GetTableType()
		{
			return typeof(T_RegionType);
		}
		
		#endregion
	}    
}
