/*
 * Records user activity rows in the local POS database through one shared instance. Init resolves
 * the host name once. Each later Log or HistoryLog call copies that name into a new ActivityLog,
 * together with the cashier id and the current time, then inserts the row on a thread-pool task so
 * the caller does not wait. Log writes only on machines whose ConfigProvider.UUID is in the
 * whiteList list, while HistoryLog writes on every machine.
 */
using System;
using Nordabex.Database;
using Nordabex.Database.Table;
using Nordabex.Infrastructure.Configprovider;
using Nordabex.Infrastructure.Helper;
using System.Net;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;

namespace Nordabex.Infrastructure
{
    public sealed class Activity
    {
        #region Private Prop
        private string HostName { get; set; }
        public static Activity Instance { get { return _instance; } }
        private static readonly Activity _instance = new Activity();
        private readonly object _mutex = new object();

        #endregion

        public Activity()
        {

        }
        /// <summary>
        /// Call this before logging: until it runs, HostName is null and every row gets a null
        /// ComputerName.
        /// </summary>
        public void Init()
        {
            try
            {
                HostName = Dns.GetHostEntry(Dns.GetHostName()).HostName;
            }
            catch
            {
                // The name cannot be resolved: rows carry the machine's own name.
                HostName = Environment.MachineName;
            }
        }
        public void Log(string page, string title, string description, bool showOnAdmin = false)
        {
            if (whiteList(ConfigProvider.UUID)) { 
                // The record is filled on the calling thread, so Create holds the time of the
                // call, not the time of the later insert.
                var activity = new ActivityLog();
                activity.Page = page;
                activity.Title = title;
                activity.Description = description;
                activity.ShowOnAdmin = showOnAdmin;
                activity.ComputerName = HostName;
                activity.CreateBy = ConfigProvider.CashireId;
                activity.Create = DateTimeHelper.Now;
                // The task is not awaited, so Log returns before the insert runs, and SaveData
                // swallows any failure.
                Task.Run(() =>
                {
                                       
                    SaveData(activity);
                });
                    }
        }
        /// <summary>
        /// Writes the same row as Log but skips the UUID check, so the row is written on any
        /// machine.
        /// </summary>
        public void HistoryLog(string page, string title, string description, bool showOnAdmin = false)
        {
            var activity = new ActivityLog();
            activity.Page = page;
            activity.Title = title;
            activity.Description = description;
            activity.ShowOnAdmin = showOnAdmin;
            activity.ComputerName = HostName;
            activity.CreateBy = ConfigProvider.CashireId;
            activity.Create = DateTimeHelper.Now;
            Task.Run(() =>
            {

                SaveData(activity);
            });
        }

        #region Function
        private void SaveData(ActivityLog data)
        {
            try
            {

                PosDb.Instance.Insert(data);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Does an exact, case-sensitive match of the machine UUID against a fixed list; a null
        /// uuid matches no entry.
        /// </summary>
        private bool whiteList(string uuid)
        {
            var wlLists = new List<string>()
            {   
              "2D50958E-D483-F311-804F-BC305BF42867",
              "0B157F44-D594-EEEA-104D-94DE80AC0880",
              "03000200-0400-0500-0006-000700080009",
                "00320080-1200-40c5-8009-0000c6a92f11", 
              "0BFB0002-FEFA-CEFA-FDF0-000000AA0002",
              "<WHITELISTED_MACHINE_UUID>"
            };

            return wlLists.Any(x => x == uuid);
        }
        #endregion

    }
}
