/*
 * Collects trace messages from any thread and writes them to the messaging client's log on a
 * background thread named log. The first Log or Error call creates the single instance and starts
 * that thread. Offer stamps each message and puts it in callerQueue, and Run writes out
 * writerQueue, swapping the two queues when needed. After a stretch with no messages, the thread
 * writes out both queues, sets isStop and exits, and the next Offer starts a new thread.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Threading;
using Sybase.MessagingClientLib;

namespace Sybase.Mobile.Util.APITrace
{
	public class APITrace
	{
		//TRACE const
		public const int NORMAL = 2;

		public const int DETAIL = 4;

		//Log Const
		public const String BEGIN = "Begin ";
		public const String END = "End ";

		private int count = 0;
		private volatile int isStop = 0;
		/// <summary>
		/// Serves as both the caller-queue size that triggers an early swap and the number of idle
		/// passes allowed before a swap or a stop.
		/// </summary>
		private int switchSize = 20;
		private volatile bool work = true;
        
		/// <summary>
		/// Two queues used as a double buffer: callers enqueue into callerQueue, and the log thread drains
		/// writerQueue and swaps the two when writerQueue is empty.
		/// </summary>
		private static Queue callerQueue, writerQueue;
		private static APITrace instance;
		private static Object initLock = new Object();
        private static volatile bool initialized = false; // ensuring safe initialisation with the double-check idiom.
	
		/// <summary>
		/// Zero means the level has not been read yet, and the MocaLogLevel getter then loads it
		/// from configuration.
		/// </summary>
		private static volatile int traceNumber = 0;                 

		private APITrace(Queue inQueue, Queue outQueue)
		{
			callerQueue = inQueue;
			writerQueue = outQueue;
		}

		public static int MocaLogLevel
		{
			get
			{
				// If the configured level is 0, the field stays 0, so the configuration is read
				// again on every access.
				if (traceNumber == 0)
					traceNumber = (int) MessagingClient.GetInstance().GetConfigProperty(PropertyType.PROPERTYID_ADVANCED_MOCA_TRACELEVEL);
				return traceNumber;
			}
			set
			{
				traceNumber = value;    
				// Logging here starts the trace thread if it is not running yet.
				Log("the MocaLog Level is set to " + traceNumber);
			}
		}
	    
		public static bool IsEnabled
		{
			get
			{
				   // Level 2 (NORMAL) or higher turns tracing on, while level 1 or 0 turns it off.
				   if (MocaLogLevel >= NORMAL)
					 return true;
				   else
					 return false;
			}
		}

		/// <exception cref="ApplicationException"/>
		private static void Initialize()
		{
		    lock (initLock) 
		    {
                if (initialized)
                    return;
                instance = new APITrace(new Queue(), new Queue());
                instance.Start();
                initialized = true;
		    }
		}

		public static void Log(String msg)
		{
		    if (!initialized)
		        Initialize();
            Offer(msg);
		}

		public static void Log(String normal, String detail)
		{
		    if (!initialized)
		        Initialize();
			
            // Level 4 or higher writes the detail text, while level 2 or 3 writes the normal text.
            if (MocaLogLevel >= DETAIL)
                Offer(detail);
            else
                Offer(normal);
		}

		public static void Error(String msg, Exception ex)
		{
		    if (!initialized)
		        Initialize();
			
			String exStr = "";
		    if (ex != null)
		        exStr = ex.StackTrace;
			// A non-empty message is put on its own line before the stack trace, and a null ex
			// leaves only the message.
			if (!msg.Equals(""))
				msg += "\n";
			Offer(msg + exStr);
		}

		private static void Offer(String msg)
		{
            Queue q = callerQueue;
            lock(q.SyncRoot)
            {
                // The writer thread stops itself after idling, so a new message restarts it.
                // Callers already hold callerQueue's lock, so only one of them restarts it.
                if (instance.isStop == 1)
                {
                    lock (instance)
                    {
                        if (instance.isStop == 1)
                        {
                            instance.isStop = 0;
                            instance.count = 0;
                            instance.work = true;
                            instance.Start();
                        }
                    }
                }
                String threadName = Thread.CurrentThread.ManagedThreadId + " " + Thread.CurrentThread.Name;

                // Each entry starts with the local time and the managed thread id and name, for
                // example "[7 worker]" before the text.
                msg = DateTime.Now + " [" + threadName + "] " + msg ;
                q.Enqueue(msg);
            }
		}

		/// <summary>
		/// Returns null when writerQueue is empty, and Run takes that as the point to consider a
		/// swap.
		/// </summary>
		private static String Poll()
		{
            lock(writerQueue.SyncRoot)
            {
                if (writerQueue.Count > 0)
                    return writerQueue.Dequeue().ToString();
                return null;
            }
		}

		private void Run()
		{
			try
			{
                while (instance.work)
				{
					String top = Poll();
					if (top != null)
					    WriteToMoca(top);
					else
					{
					    // Swaps only when writerQueue is empty and while holding both locks, so no entry is
					    // lost or written out of order between the two buffers.
					    lock (writerQueue.SyncRoot)
					    {
					        if (writerQueue.Count == 0)
					        {
					            lock (callerQueue.SyncRoot)
					            {
					                // If more than switchSize (20) entries are waiting, the queues
					                // swap at once, so a busy caller queue is written without
					                // waiting through the idle count.
					                if (callerQueue.Count > switchSize)
					                {
					                    Queue tmp = writerQueue;
					                    writerQueue = callerQueue;
					                    callerQueue = tmp;
					                    count = 0;
					                }
					                else
					                {
					                    // Each idle pass sleeps 500 ms. With switchSize 20, a
					                    // small backlog is swapped in, or the thread stops, after
					                    // 21 empty passes, which is about 10.5 seconds.
					                    count++;
					                    if (count > switchSize)
					                    {
					                        if (callerQueue.Count == 0)
					                            instance.work = false;
					                        else
					                        {
					                            Queue tmp = writerQueue;
					                            writerQueue = callerQueue;
					                            callerQueue = tmp;
					                            count = 0;
					                        }
					                    }
					                }
					            }
					        }
					    }
					    Thread.Sleep(500);
					}
				}

			    // After the loop, writerQueue is written out first because it holds the older
			    // entries, then callerQueue under its lock. isStop is set inside that lock, so the
			    // next Offer sees it before adding anything.
			    while (writerQueue.Count > 0)
			        WriteToMoca((String) writerQueue.Dequeue());
                lock (callerQueue.SyncRoot)
                {
				    while (callerQueue.Count > 0)
				        WriteToMoca(Convert.ToString((String) callerQueue.Dequeue()));
				    instance.isStop = 1;
				}
			}
			catch(Exception)
			{
				// Any exception while writing marks the thread as stopped, so the next Offer
				// starts a new one. Entries not yet written stay in the queues.
				instance.isStop = 1;
			}
		}

		private void WriteToMoca(String msg)
		{
            // Passes the cached traceNumber field as the level, without the lazy configuration
            // read that MocaLogLevel does.
            MessagingClient.GetInstance().Log(msg, traceNumber);
		}

		private void Start()
		{
		    // Each call creates a new thread. It is called once from Initialize and later from
		    // Offer only while isStop is 1.
		    var t = new Thread(Run) {Name = "log"};
		    t.Start();
		}
	}
}
