/*
 * Holds one GoogleAnalyticsV4 reference, resolved on Init by trying the static instance, then any
 * scene object, then the serialized prefab.
 */
using PELNEZA.Extensions;
using UnityEngine;


namespace PELNEZA {
	public class GoogleAnalyticsTracker : MonoBehaviour {
		[SerializeField] GoogleAnalyticsV4 _googleAnalyticsV4Prefab;

		GoogleAnalyticsV4 _googleAnalytics;

		public void Init() {
			// Later Init calls keep the first resolved reference.
			if( _googleAnalytics == null ) {
				_googleAnalytics = FindOrCreateGAv4();
			}
		}

		GoogleAnalyticsV4 FindOrCreateGAv4() {
			if( GoogleAnalyticsV4.instance != null ) {
				return GoogleAnalyticsV4.instance;
			}

			var googleAnalytics = GameObject.FindObjectOfType<GoogleAnalyticsV4>();
			if( googleAnalytics != null ) {
				return googleAnalytics;
			}

			// Reached only when both lookups find nothing.
			return _googleAnalyticsV4Prefab.InstantiatePrefab(null);
		}
	}
}
