/*
 * Key-value store for ints and strings; each getter takes a default value.
 */
namespace Uniject
{
    public interface IStorage {
        int    GetInt(string key, int defaultValue);
        void   SetInt(string key, int value);

        string GetString(string key, string defaultValue);
        void   SetString(string key, string val);
    } 
}
