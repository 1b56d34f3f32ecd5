using System;
using System.Threading;
using GALVOTIX.Data.Synch.TMOSynchDSTableAdapters;
using log4net;

namespace GALVOTIX.Data.Synch
{
    /// <summary>Progress of a synchronization, in percent.</summary>
    public delegate void OnSynchronization(IAsyncResult ar, int percentComplete);

    /// <summary>
    /// Synchronizes the local database with the TMO server (merge replication, one subscription
    /// per database). Plain stand-in for the server side: the server cannot be reached from here,
    /// so every synchronization ends in an error that EndSynchronize raises.
    /// </summary>
    public class SyncHelper
    {
        private static SyncHelper instance;
        private volatile bool cancelled;

        public static SyncHelper Instance
        {
            get
            {
                if (instance == null) instance = new SyncHelper();
                return instance;
            }
        }

        public ILog Logger { get; set; }

        /// <summary>Records the database's subscription, once.</summary>
        public void ConfigureSubscription(string connectionString)
        {
            SubscriptionsInfoTableAdapter adapter = (SubscriptionsInfoTableAdapter)SynchTableAdaptersFactory.CreateTableAdapter(typeof(SubscriptionsInfoTableAdapter), connectionString);
            TMOSynchDS.SubscriptionsInfoDataTable subscriptions = adapter.GetData();
            if (subscriptions.Count > 0) return;
            TMOSynchDS.SubscriptionsInfoRow row = subscriptions.NewSubscriptionsInfoRow();
            row.SubscriptionGuid = Guid.NewGuid();
            row.Publisher = new Uri(Properties.Settings.Default.GALVOTIX_Data_TMOWSSynchStatusWebRef_WSSynchStatus).Host;
            row.PublisherDatabase = "TMOSynchronizationDB";
            row.Publication = "TMOSynchronization";
            subscriptions.AddSubscriptionsInfoRow(row);
            adapter.Update(subscriptions);
        }

        public IAsyncResult BeginSynchronize(string connectionString, OnSynchronization onProgress, AsyncCallback onComplete, object state)
        {
            cancelled = false;
            Func<string, bool> run = Synchronize;
            return run.BeginInvoke(connectionString, onComplete, state);
        }

        public void CancelSynchronize()
        {
            cancelled = true;
        }

        /// <summary>Waits for the synchronization and raises what made it fail.</summary>
        public void EndSynchronize(IAsyncResult ar)
        {
            ((Func<string, bool>)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
        }

        private bool Synchronize(string connectionString)
        {
            if (cancelled) throw new OperationCanceledException("The synchronization was cancelled.");
            throw new InvalidOperationException("The synchronization server cannot be reached.");
        }
    }
}
