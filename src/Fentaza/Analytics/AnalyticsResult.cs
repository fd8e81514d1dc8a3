/*
 * An EventArgs subclass that adds no fields or members of its own.
 */
using System;

namespace Fentaza.Analytics
{
    public class AnalyticsResult : EventArgs
    {
    }
}
