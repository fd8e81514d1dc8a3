/*
 * An EventArgs subclass that carries no data beyond EventArgs itself.
 */
using System;

namespace Fentaza.Ads
{
    public class AdsResult : EventArgs
    {
    }
}
