/*
 * Adds nothing to EventArgs, so an instance holds no attribution values.
 */
using System;

namespace Fentaza.Analytics
{
    public class AttributionResult : EventArgs
    {
    }
}
