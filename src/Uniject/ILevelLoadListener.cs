/*
 * Takes an Action through registerListener, its only member.
 */
using System;

namespace Uniject
{
    public interface ILevelLoadListener
    {
        void registerListener(Action action);
    }
}
