/*
 * Declares a serializable BaseModel subclass with no fields or properties of its own.
 */
using System;
namespace CALVITOR.CP.Model
{
	#region CALVITOROrderPartners
	[Serializable]
	public class CALVITOROrderPartners : BaseModel
	{
		#region Variables
		#endregion
	}
	#endregion
}
