/*
 * Three payment kinds, ExtraPay, Bonus and Nagroda, each captioned for display.
 */
using Soneta.Types;

namespace dorbenor.quariza.Enums;

public enum TypExtraPay
{	
	[Caption("Extra pay")]
	ExtraPay, 
	[Caption("Bonus")]
	Bonus, 
	[Caption("Nagroda")]
	Nagroda
}
