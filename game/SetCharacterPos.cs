/*
 * Every frame, moves the hand, leg and hip Transforms to the world positions of their paired
 * target Transforms.
 */
using UnityEngine;

public class SetCharacterPos : MonoBehaviour
{
    //追従先のTransform
  
    public Transform leftHandPos;
    public Transform rightHandPos;
    public Transform leftHand;
    public Transform rightHand;

    public Transform leftLegPos;
    public Transform rightLegPos;
    public Transform leftLeg;
    public Transform rightLeg;

    public Transform hipPos;
    public Transform hip;

    void Start()
    {

    }

    /// <summary>
    /// Only position is copied, so rotation and scale stay as they are; an unassigned field makes
    /// this throw.
    /// </summary>
    void Update()
    {
   
        leftHand.position = leftHandPos.position;
        rightHand.position = rightHandPos.position;

        leftLeg.position = leftLegPos.position;
        rightLeg.position = rightLegPos.position;

        hip.position = hipPos.position;
    }
}
