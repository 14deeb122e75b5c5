/*
 * Two service support categories, each with a caption and a description carrying the same text.
 */
using Soneta.Types;

namespace dorbenor.quariza.Enums;

public enum ServiceSupportFlag
{
    [Caption("Practice Support")]
    [DescriptionEx("Practice Support")]
    PracticeSupport,
    [Caption("Client Services")]
    [DescriptionEx("Client Services")]
    ClientServices,
}
