/*
 * Announcement contracts: IAnnouncement fetches announcements, IAnnouncementModel describes a
 * single one, and IAnnouncementResult wraps the list together with the common success and error
 * fields.
 */
using System;
using System.Collections.Generic;

namespace Fentaza.GameService
{
    // it can be used for getting message body, promotion codes, etc...
    public interface IAnnouncement
    {
        void Init(GameServiceDelegate<GameServiceResult> callback);
        void GetAnnouncements(GameServiceDelegate<IAnnouncementResult> result);
        /// <summary>
        /// Overload that takes a DateTime in addition to the callback; the other overload has no
        /// date parameter.
        /// </summary>
        void GetAnnouncements(DateTime date, GameServiceDelegate <IAnnouncementResult> result);
    }

    public interface IAnnouncementModel
    {
        string Id { get; }
        string Title { get; }
        string Description { get; }
        string ImageUrl { get; }
        string Data { get; }
        DateTime StartTime { get; }
        DateTime EndTime { get; }
    }

    public interface IAnnouncementResult : IGameServiceResult
    {
        /// <summary>
        /// The list property is named in the singular but holds every returned model.
        /// </summary>
        IList<IAnnouncementModel> Announcement { get; }
    }
}
