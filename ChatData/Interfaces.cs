/*
 * Contracts for timed items and user connection records; the stored record adds a read-only
 * password.
 */
using System;

namespace ChatData
{
    public interface IGetTime
    {
        DateTime getTime();
    }

    public interface IRecord
    {
        string Username { get; set; }
        string Ip { get; set; }
        int Port { get; set; }
        string Status { get; set; }
    }

    public interface IStoreRecord : IRecord
    {
        string Password { get; }
    }
}
