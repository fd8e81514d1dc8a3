/*
 * An EventArgs subclass with no members, so it passes no shared data.
 */
using System;

namespace Fentaza.Core.GameObjects
{
    public class PushSharedData : EventArgs
    {
    }
}
