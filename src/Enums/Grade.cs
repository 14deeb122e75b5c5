/*
 * Two staff grades, Partner and Dyrektor, each with a display caption.
 */
using Soneta.Types;

namespace dorbenor.quariza.Enums;

public enum Grade
{
    [Caption("Partner")]
    Partner,
    [Caption("Dyrektor")]
    Dyrektor,
}
