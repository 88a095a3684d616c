/*
 * Predicate returning whether a given DateTime may be selected.
 */
using System;

namespace Lorsalia.ZenroLia.MonoDroid.TimesSquare
{
    public delegate bool DateSelectableHandler(DateTime date);
}
