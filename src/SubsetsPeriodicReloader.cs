using System;
using Enterprise.Common;
using Enterprise.Common.Threading;
using Enterprise.Configuration;
using Enterprise.Configuration.UpdateNotifications;

namespace Configuration.SecurityForExchange
{
	/// <summary>
	/// Периодически обновляет заранее заданные подмножества конфигурации.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Этот класс нужно использовать для оповещения клиента конфигурации об устаревших подмножествах.
	/// Например, когда подмножество сохраняется в реестре, Windows Service Kernel Shell не получает
	/// каких-либо уведомлений об этом. Таким образом, если пользователь изменит подмножество, требуется каким-нибудь
	/// способом известить объекты программы Windows Service об этом.
	/// </para>
	/// <para>
	/// Если конфигурации используется из одного источника (в случае Security for Exchange это реестр), 
	/// желательно использовать экземпляр одного из потомков этого класса, работающий в качестве
	/// сателлита службы Snapshot Service. Это сократит количество обращений к реестру.
	/// </para>
	/// </remarks>
	[Concurrent]
	public class SubsetsPeriodicReloader : IDisposable
	{
		#region Constructors and destructor

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="SubsetsPeriodicReloader"/>.
		/// </summary>
		/// <param name="eventRaiser">Объект, генерирующий сообщения об обновлении.</param>
		/// <param name="delayedJobExecuter">Объект, планирующий перезагрузку конфигурации.</param>
		protected SubsetsPeriodicReloader(ISubsetUpdatedEventRaiser eventRaiser, IDelayedJobExecuter delayedJobExecuter)
		{
			AdvancedGuard.CheckValuesNotNull(eventRaiser, delayedJobExecuter);

			_eventRaiser = eventRaiser;
			_delayedJobExecuter = delayedJobExecuter;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Освобождает ресурсы.
		/// </summary>
		public void Dispose()
		{
			lock (_syncRoot)
			{
				// Из-за свойства периодичности обновления нет смысла вызывать в данном классе 
				// какую-либо операцию остановки. Используем синхронизацию для того, чтобы
				// избежать состояния гонки с ScheduleNextSubsetReloading.

				_isDisposed = true;
			}
		}

		#endregion

		#region Protected methods

		/// <summary>
		/// Заставляет экземпляр инициировать периодическое обновление подмножества конфигурации.
		/// </summary>
		/// <param name="subsetType">Тип обновляемого подмножества.</param>
		/// <param name="subsetReloadingPeriod">Интервал между обновлениями.</param>
		protected void SetPeriodicSubsetReloading(Type subsetType, TimeSpan subsetReloadingPeriod)
		{
			AdvancedGuard.CheckValuesNotNull(subsetType);

			// The first reload happens one full period after this call, not immediately.
			ScheduleNextSubsetReloading(subsetType, subsetReloadingPeriod);
		}

		#endregion

		#region Private methods

		private void ScheduleNextSubsetReloading(Type subsetType, TimeSpan subsetReloadingPeriod)
		{
			// The disposed check and the job scheduling share a lock with Dispose, so no new job
			// is queued after Dispose returns. A job already pending may still run and raise one
			// more event, but it will not reschedule.
			lock (_syncRoot)
			{
				if (_isDisposed)
				{
					return;
				}

				_delayedJobExecuter.AddDelayedJob(
					subsetReloadingPeriod,
					() => ReloadSubsetAndScheduleNextReloading(subsetType, subsetReloadingPeriod));
			}
		}

		private void ReloadSubsetAndScheduleNextReloading(Type subsetType, TimeSpan subsetReloadingPeriod)
		{
			// The event is raised before the next job is queued, so one chain's reloads run one
			// after another. If raising throws, that chain stops and is never rescheduled.
			_eventRaiser.RaiseSubsetUpdatedEvent(subsetType);
			ScheduleNextSubsetReloading(subsetType, subsetReloadingPeriod);
		}

		#endregion

		#region Private fields

		private volatile bool _isDisposed;
		private readonly ISubsetUpdatedEventRaiser _eventRaiser;
		private readonly IDelayedJobExecuter _delayedJobExecuter;
		private readonly object _syncRoot = new object();

		#endregion
	}
}
