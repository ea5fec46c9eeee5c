// Stands in for the Standard Assets AI driver (UnityStandardAssets.Vehicles.Car.CarAIControl): holds its target and settings; it drives nothing.
using UnityEngine;

namespace UnityStandardAssets.Vehicles.Car
{
	public class CarAIControl : MonoBehaviour
	{
		public Transform target;
		public float accelSensitivity;
		public float brakeSensitivity;
		public float cautiousSpeedFactor;

		public void setAcelerationAndBrakeSensitivity(float accel, float brake)
		{
			accelSensitivity = accel;
			brakeSensitivity = brake;
		}

		public void cuidadoConLaVelocidad(float factor)
		{
			cautiousSpeedFactor = factor;
		}

		public void SetTarget(Transform newTarget)
		{
			target = newTarget;
		}
	}
}
