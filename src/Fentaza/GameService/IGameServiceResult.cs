/*
 * Common result shape: a success flag plus an Exception for errors.
 */
using System;

namespace Fentaza.GameService
{
    public interface IGameServiceResult
    {
        bool IsSuccess { get; }
        Exception Error { get; }
    }
}
