/*
 * The base outcome, IsSuccess and Error, which only this class and its subclasses can set.
 */
using System;

namespace Fentaza.GameService
{
    public class GameServiceResult : IGameServiceResult
    {
        public bool IsSuccess { get; protected set; }
        public Exception Error { get; protected set; }
    }
}
