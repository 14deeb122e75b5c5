/*
 * Four code kinds with captions; their underlying values follow declaration order from zero.
 */
using Soneta.Types;

namespace dorbenor.quariza.Enums;

public enum TypKoduIpower
{
	[Caption("Platny wszyscy")]
	PlatnyWszyscy, 
	[Caption("Platny IFS")]
	PlatnyIFS, 
	[Caption("Nie płatne absencje")]
	NiePlatneAbsencje,
	[Caption("Dedykowana absencja")]
	DedykowanaAbsencja
}
