/*
 * Runs a fixed sequence of startup checks and returns their outcome as bits OR-ed into the
 * logLevel field. Most checks run only when Flags, masked with a table constant, differs from a
 * second table constant, and each failing check adds its own bit. Along the way it may start a
 * polling thread and a worker thread, create a named wait handle and two PollTimers, and refresh
 * State and Store. A failure inside one guarded step is written to ErrorLog and adds a bit. Any
 * other exception in the main block replaces logLevel with one value, and an exception escaping
 * that is reported with a snapshot of locals and rethrown.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace App
{
	public partial class BinaryRecordWriter
	{
		/// <summary>
		/// Returns the accumulated flag set; the caller tests individual bits rather than a single
		/// pass or fail value.
		/// </summary>
		internal EntryType RunChecks()
		{
			// These locals are declared before the outer try so that the outer catch can copy
			// their current values into the error report, including ones never reached.
			Exception accessError = null;
			Exception handleError = null;
			Exception checkTimerError = null;
			int remaining = 0;
			int firstSeed = 0;
			int secondSeed = 0;
			Exception limitError = null;
			Exception signatureError = null;
			Exception checkError = null;
			EntryType result = default(EntryType);
			DateTime date = default(DateTime);
			try
			{
				try
				{
					// logLevel is reset first so bits left over from an earlier call never carry
					// into this result.
					this.logLevel = (EntryType)ConstantTable.GetConstant(31828);
					// When the object is not initialized, it returns at once with one extra bit
					// set, and every later check, thread and timer is skipped.
					if (!this.IsInitialized)
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(31832));
						result = this.logLevel;
						return result;
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(31836)) != ConstantTable.GetConstant(31840))
					{
						// This branch starts the poll thread without calling LoadState. The else
						// branch loads state first and only then checks the logLevel bit and
						// starts the threads.
						if (!this.inProgress && this.IsPollingEnabled() && this.CanPoll && !this.IsDesignMode())
						{
							// The event is assigned to its field before the thread is created and
							// started.
							this.pollEvent = Holder094.Create(ConstantTable.GetConstant(31844) != 0);
							this.pollThread = ThreadLauncher.Create(new ThreadStart(this.PollLoop));
							InstanceHolder0494.Start(this.pollThread);
						}
						else
						{
							this.LoadState();
							if (((int)this.logLevel & ConstantTable.GetConstant(31848)) == 0 && this.IsPollingEnabled() && this.CanPoll && !this.IsDesignMode())
							{
								this.pollEvent = Holder094.Create(ConstantTable.GetConstant(31852) != 0);
								this.pollThread = ThreadLauncher.Create(new ThreadStart(this.PollLoop));
								InstanceHolder0494.Start(this.pollThread);
							}
							// The worker starts only when an interval is present and strictly
							// greater than the threshold constant. An Interval equal to the
							// threshold does not start it.
							if (this.IsWorkerEnabled() && this.HasInterval && this.Interval > ConstantTable.GetConstant(31856))
							{
								this.stopEvent = Holder094.Create(ConstantTable.GetConstant(31860) != 0);
								this.worker = ThreadLauncher.Create(new ThreadStart(this.RunLoop));
								// LastResult is set before the worker starts, picking one of two
								// constants depending on whether a particular logLevel bit is
								// clear.
								this.LastResult = (ToggleState)((((int)this.logLevel & ConstantTable.GetConstant(31864)) == 0) ? ConstantTable.GetConstant(31872) : ConstantTable.GetConstant(31868));
								InstanceHolder0494.Start(this.worker);
							}
						}
					}
					if (this.IsSessionActive())
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(31876));
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(31880)) != ConstantTable.GetConstant(31884))
					{
						this.ApplySettings();
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(31888)) != ConstantTable.GetConstant(31892) && !this.CheckHost())
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(31896));
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(31900)) != ConstantTable.GetConstant(31904) && ModuleChecker.Check(SharedHolder090.Get(), this.referenceDate))
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(31908));
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(31912)) != ConstantTable.GetConstant(31916))
					{
						if ((int)ProcessInfo.Get() == ConstantTable.GetConstant(31920) && ((int)(uint)this.Flags & ConstantTable.GetConstant(31924)) == ConstantTable.GetConstant(31928))
						{
							this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(31932));
						}
						if ((int)ProcessInfo.Get() == 0 && ((int)(uint)this.Flags & ConstantTable.GetConstant(31936)) == ConstantTable.GetConstant(31940))
						{
							this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(31944));
						}
					}
					// State.Refresh has its own try so that a failure only logs and adds a bit.
					// The State-based checks below then still run against whatever State holds.
					try
					{
						if (((int)(uint)this.Flags & ConstantTable.GetConstant(31948)) != ConstantTable.GetConstant(31952))
						{
							this.State.Refresh();
						}
					}
					catch (Exception ex)
					{
						accessError = ex;
						InstanceHolder056.Write(this.ErrorLog, (EntryType)ConstantTable.GetConstant(31956), accessError);
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(31960));
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(31964)) != ConstantTable.GetConstant(31968) && this.State.IsExpired)
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(31972));
					}
					// The run, day and usage limits all use a strict greater-than comparison. With
					// maxRuns of 10, a RunCount of 10 passes and 11 sets the bit.
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(31976)) != ConstantTable.GetConstant(31980) && this.State.RunCount > this.maxRuns)
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(31984));
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(31988)) != ConstantTable.GetConstant(31992) && this.State.DayCount > this.maxDays)
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(31996));
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(32000)) != ConstantTable.GetConstant(32004) && this.State.UsageCount > this.maxUsage)
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32008));
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(32012)) != ConstantTable.GetConstant(32016))
					{
						try
						{
							// The handle name combines a resource string with ProductId. A failed
							// validation and a thrown exception both call SetLocked and add a bit,
							// but each uses its own constants.
							this.namedHandle = new NamedWaitHandle(this.handleAccess, this.handleAccess, InstanceHolder36.CombinePath(ResourceStrings.DecodeChunk(75766), this.ProductId));
							if (!HandleValidator.Validate(this.namedHandle, ConstantTable.GetConstant(32020), ConstantTable.GetConstant(32024) != 0))
							{
								this.SetLocked(ConstantTable.GetConstant(32028) != 0);
								this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32032));
							}
						}
						catch (Exception ex2)
						{
							handleError = ex2;
							this.SetLocked(ConstantTable.GetConstant(32036) != 0);
							InstanceHolder056.Write(this.ErrorLog, (EntryType)ConstantTable.GetConstant(32040), handleError);
							this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32044));
						}
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(32048)) != ConstantTable.GetConstant(32052))
					{
						try
						{
							// The due time and period are products of timerBase and two constants,
							// computed as int and then cast to uint. If construction throws,
							// StopCheckTimer runs before the error is logged.
							this.checkTimer = new PollTimer((uint)(this.timerBase * ConstantTable.GetConstant(32056) * ConstantTable.GetConstant(32060)), (uint)ConstantTable.GetConstant(32064), new EventHandler(this.OnCheckTimer));
						}
						catch (Exception ex3)
						{
							checkTimerError = ex3;
							this.StopCheckTimer();
							InstanceHolder056.Write(this.ErrorLog, (EntryType)ConstantTable.GetConstant(32068), checkTimerError);
							this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32072));
						}
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(32076)) != ConstantTable.GetConstant(32080))
					{
						try
						{
							// remaining is the configured limit minus the elapsed count from
							// State. For example, a limit of 30 with 25 elapsed gives 5. If that
							// is at or below the threshold constant, the bit is set and no limit
							// timer is created.
							remaining = this.limit - this.State.ElapsedCount;
							if (remaining <= ConstantTable.GetConstant(32084))
							{
								this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32088));
							}
							else
							{
								// Both seeds are copies of timerSeed, so the timer's due time and
								// period differ only through their multiplying constants.
								firstSeed = this.timerSeed;
								secondSeed = this.timerSeed;
								this.limitTimer = new PollTimer((uint)(firstSeed * ConstantTable.GetConstant(32092) * ConstantTable.GetConstant(32096)), (uint)(secondSeed * ConstantTable.GetConstant(32100) * ConstantTable.GetConstant(32104)), new EventHandler(this.OnLimitTimer));
							}
						}
						catch (Exception ex4)
						{
							// StopLimitTimer is called before logging, in the same way as the
							// check timer's failure path.
							limitError = ex4;
							this.StopLimitTimer();
							InstanceHolder056.Write(this.ErrorLog, (EntryType)ConstantTable.GetConstant(32108), limitError);
							this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32112));
						}
					}
					// Validate, VerifyAssembly, VerifyFiles and RunModuleScan each add their bit
					// when they return false.
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(32116)) != ConstantTable.GetConstant(32120) && !this.Validate())
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32124));
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(32128)) != ConstantTable.GetConstant(32132) && !this.VerifyAssembly())
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32136));
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(32140)) != ConstantTable.GetConstant(32144) && !this.VerifyFiles())
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32148));
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(32152)) != ConstantTable.GetConstant(32156))
					{
						try
						{
							// This bit is set when IsModified returns true. An exception from the
							// check adds a different bit instead.
							if (SignatureVerifier.IsModified())
							{
								this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32160));
							}
						}
						catch (Exception ex5)
						{
							signatureError = ex5;
							InstanceHolder056.Write(this.ErrorLog, (EntryType)ConstantTable.GetConstant(32164), signatureError);
							this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32168));
						}
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(32172)) != ConstantTable.GetConstant(32176) && !this.RunModuleScan())
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32180));
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(32184)) != ConstantTable.GetConstant(32188))
					{
						// The stored last-run date is resolved with a fallback object, and its
						// ticks are compared with the current date from SharedHolder090. The bit
						// is set only when the stored date is strictly later than the current one.
						date = SharedHolder021.Resolve(ref this.lastRunDate, ConstantTable.GetObject(32192));
						long savedTicks = TickConverter.ToTicks(ref date);
						date = SharedHolder090.Get();
						if (savedTicks > TickConverter.ToTicks(ref date))
						{
							this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32200));
						}
					}
					if (((int)(uint)this.Flags & ConstantTable.GetConstant(32204)) != ConstantTable.GetConstant(32208) && !this.CheckClock())
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32212));
					}
					// This check is gated by a bit in Log, not in Flags, and adds its bit when
					// RunEnvironmentCheck returns true, the opposite sense from the checks above.
					if (((int)this.Log & ConstantTable.GetConstant(32216)) != 0 && this.RunEnvironmentCheck())
					{
						this.logLevel = (EntryType)((int)this.logLevel | ConstantTable.GetConstant(32220));
					}
					// Store.Refresh runs last and only when no earlier step threw past its own
					// handler.
					this.Store.Refresh();
				}
				catch (Exception ex6)
				{
					// Any exception not caught by a step's own handler discards every collected
					// bit and sets logLevel to a single constant. The method then returns
					// normally.
					checkError = ex6;
					InstanceHolder056.Write(this.ErrorLog, (EntryType)ConstantTable.GetConstant(32224), checkError);
					this.logLevel = (EntryType)ConstantTable.GetConstant(32228);
				}
				return this.logLevel;
			}
			catch (Exception ex7)
			{
				// The snapshot holds this and every tracked local at the moment of failure.
				// ErrorReporter receives it together with the exception, and the bare throw
				// rethrows the original exception with its stack trace.
				object[] array = ObjectArrays.Create(ConstantTable.GetConstant(32232));
				array[ConstantTable.GetConstant(32236)] = this;
				array[ConstantTable.GetConstant(32240)] = accessError;
				array[ConstantTable.GetConstant(32244)] = handleError;
				array[ConstantTable.GetConstant(32248)] = checkTimerError;
				array[ConstantTable.GetConstant(32252)] = remaining;
				array[ConstantTable.GetConstant(32256)] = firstSeed;
				array[ConstantTable.GetConstant(32260)] = secondSeed;
				array[ConstantTable.GetConstant(32264)] = limitError;
				array[ConstantTable.GetConstant(32268)] = signatureError;
				array[ConstantTable.GetConstant(32272)] = checkError;
				array[ConstantTable.GetConstant(32276)] = result;
				array[ConstantTable.GetConstant(32280)] = date;
				ErrorReporter.Report(ex7, array);
				throw;
			}
		}
	}
}
