/*
 * Four statuses with display captions; their underlying values are 0 to 3 in declaration order.
 */
using Soneta.Types;

namespace dorbenor.quariza.Enums;

public enum  StatusDnia
{
	[Caption("Rozliczone")]
	Rozliczone, 
	[Caption("Nie rozliczone")]
	NieRozliczone, 
	[Caption("Do korekty")]
	DoKrekty, 
	[Caption("Do korekty brak wpływu na wypłate")]
	DoKrektyBrak
}
