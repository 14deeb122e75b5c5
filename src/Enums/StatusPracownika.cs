/*
 * Active or Inactive status; Active is the default zero value.
 */
using Soneta.Types;

namespace dorbenor.quariza.Enums;

public enum StatusPracownika
{	
	[Caption("Active")]
	Active, 
	[Caption("Inactive")]
	Inactive
}
