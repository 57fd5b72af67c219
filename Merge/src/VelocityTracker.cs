using System.Collections.Generic;

using UnityEngine;

[RequireComponent(typeof(Transform))]
public class VelocityTracker : MonoBehaviour {
  /// <summary>
  /// One frame's change in position and euler angles plus the frame time; summing samples gives a
  /// time-weighted average over the window.
  /// </summary>
  private struct Sample {
    public readonly Vector3 _positionDelta;
    public readonly Vector3 _eulerDelta;
    public readonly float _timeDelta;

    public Sample(Vector3 positionDelta, Vector3 eulerDelta, float timeDelta) {
      _positionDelta = positionDelta;
      _eulerDelta = eulerDelta;
      _timeDelta = timeDelta;
    }

    /// <summary>
    /// Rejects zero-length frames, which would divide by zero, and frames whose speed or per-axis
    /// angular speed exceeds the tuning caps, such as a teleport or an euler wrap from 359 to 1
    /// degree.
    /// </summary>
    public bool IsValid() {
      if (_timeDelta <= 0.0f) {
        return false;
      }

      float speed = GetSpeed();
      Vector3 angularSpeed = GetAngularVelocity();

      return speed <= _maxSpeed &&
             Mathf.Abs(angularSpeed.x) <= _maxAngularSpeed &&
             Mathf.Abs(angularSpeed.y) <= _maxAngularSpeed &&
             Mathf.Abs(angularSpeed.z) <= _maxAngularSpeed;
    }

    public Vector3 GetVelocity() {
      return _positionDelta / _timeDelta;
    }

    public float GetSpeed() {
      return GetVelocity().magnitude;
    }

    public Vector3 GetAngularVelocity() {
      return _eulerDelta / _timeDelta;
    }

    /// <summary>
    /// Adding samples sums the deltas and the times, so the result's velocity is total distance
    /// over total time rather than a mean of per-frame velocities.
    /// </summary>
    public static Sample operator+(Sample lhs, Sample rhs) {
      return new Sample(
          lhs._positionDelta + rhs._positionDelta,
          lhs._eulerDelta + rhs._eulerDelta,
          lhs._timeDelta + rhs._timeDelta);
    }
  }

  // Tuning parameters.
  private const int _maxSamples = 16;
  private const float _minSpeed = 0.1f;
  private const float _maxSpeed = 20.0f;
  private const float _maxAngularSpeed = 360.0f;

  private Vector3 _lastPosition = Vector3.zero;
  private Vector3 _lastEuler = Vector3.zero;
  private bool _firstUpdate = true;
  private Queue<Sample> _samples = new Queue<Sample>();

  private void Update() {
    // The first update after start or Reset only records the pose, since there is no previous pose
    // to diff against.
    if (_firstUpdate) {
      _firstUpdate = false;

    } else {
      Sample sample = new Sample(
          transform.position - _lastPosition,
          transform.rotation.eulerAngles - _lastEuler,
          Time.deltaTime);

      if (sample.IsValid()) {
        _samples.Enqueue(sample);
      }

      // Limit the maximum number of queued samples.
      while (_samples.Count > _maxSamples) {
        _samples.Dequeue();
      }
    }

    // The pose is recorded even when the sample was rejected, so a single jump is dropped rather
    // than carried into the next frame.
    _lastPosition = transform.position;
    _lastEuler = transform.rotation.eulerAngles;
  }

  /// <summary>
  /// Resets velocity tracking, clearing the status of whether the transform is
  /// moving.
  /// </summary>
  public void Reset() {
    _samples.Clear();
    _firstUpdate = true;
  }

  /// <summary>
  /// Checks whether the transform is moving.
  /// </summary>
  /// <returns>True if the transform is moving.</returns>
  public bool IsMoving() {
    // Moving means an averaged speed above 0.1 units per second; with no samples the speed is
    // zero, so this returns false.
    return (GetSpeed() > _minSpeed);
  }

  /// <summary>
  /// Computes the current velocity in units per second.
  /// </summary>
  /// <returns>The current velocity.</returns>
  public Vector3 GetVelocity() {
    if (_samples.Count == 0) {
      return Vector3.zero;
    }

    // The default Sample has zero deltas and zero time, so it acts as the starting total.
    Sample sum = new Sample();
    foreach (Sample sample in _samples) {
      sum += sample;
    }

    return sum.GetVelocity();
  }

  /// <summary>
  /// Computes the speed, ie the magnitude of the velocity vector, in units per
  /// second.
  /// </summary>
  /// <returns>The current speed.</returns>
  public float GetSpeed() {
    return GetVelocity().magnitude;
  }

  /// <summary>
  /// Computes the angular velocity in euler degrees per second.
  /// </summary>
  /// <returns>The current angular velocity.</returns>
  public Vector3 GetAngularVelocity() {
    if (_samples.Count == 0) {
      return Vector3.zero;
    }

    Sample sum = new Sample();
    foreach (Sample sample in _samples) {
      sum += sample;
    }

    return sum.GetAngularVelocity();
  }
}
