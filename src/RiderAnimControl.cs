/*
 * A rider-animation MonoBehaviour with an animation speed, touched, crashed and suicide flags,
 * hand transforms, a static bike object and ten CharacterJoints for head, torso, arms, elbows,
 * hips and knees, plus a bike, a joint array, a crashing flag and an animation name. Start and
 * Update are its Unity hooks; the crash and animation generators are coroutine types yielding
 * plain objects, each with a field for the owning component.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class RiderAnimControl : MonoBehaviour
{
    public float animationSpeed;

    public bool wasPilotTouched;

    public bool isCrashed;

    public Transform leftHand;

    public Transform rightHand;

    public GameObject staticBike;

    public CharacterJoint head;

    public CharacterJoint torso;

    public CharacterJoint leftArm;

    public CharacterJoint leftElbow;

    public CharacterJoint rightArm;

    public CharacterJoint rightElbow;

    public CharacterJoint leftHip;

    public CharacterJoint rightHip;

    public CharacterJoint leftKnee;

    public CharacterJoint rightKnee;

    public bool isSuicide;

    private GameObject bike;

    private Component[] myJoints;

    private bool isCrashing;

    private string animName;

    public RiderAnimControl()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }

    [Serializable]
    internal sealed class CrashGenerator : GenericGenerator<object>
    {
        internal RiderAnimControl self;

        public CrashGenerator(RiderAnimControl self_) : base()
        {
        }
    }

    [Serializable]
    internal sealed class AnimationGenerator : GenericGenerator<object>
    {
        internal RiderAnimControl self;

        public AnimationGenerator(RiderAnimControl self_) : base()
        {
        }
    }
}
