/*
 * Day kinds that each imported time row's DayType text maps onto.
 */
using Soneta.Types;

namespace dorbenor.quariza.Enums;

public enum DayType
{
    [Caption("Non Working")]
    [DescriptionEx("Non Working")]
    NonWorking,
    [Caption("Working")]
    [DescriptionEx("Working")]
    Working,
}
