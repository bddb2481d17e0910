/*
 * Declares an ATT listener callback interface and enums for error severity, progression status,
 * resource flow direction and ad actions.
 */
namespace GameAnalyticsSDK
{
	public interface IGameAnalyticsATTListener
	{
		void GameAnalyticsATTListenerNotDetermined();
		void GameAnalyticsATTListenerRestricted();
		void GameAnalyticsATTListenerDenied();
		void GameAnalyticsATTListenerAuthorized();
	}
	public enum GAErrorSeverity
	{
		/// <summary>
		/// Every enum here begins with Undefined, so an unset field defaults to it (0).
		/// </summary>
		Undefined,
		Debug,
		Info,
		Warning,
		Error,
		Critical
	}
	public enum GAProgressionStatus
	{
		Undefined,
		Start,
		Complete,
		Fail
	}
	public enum GAResourceFlowType
	{
		Undefined,
		Source,
		Sink
	}
	public enum GAAdAction
	{
		Undefined,
		Clicked,
		Show,
		FailedShow,
		RewardReceived,
		Request,
		Loaded
	}
}
