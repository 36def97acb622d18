/*
 * Declares GeneralSharingiOSBridge as an empty class with no members.
 */
using P31RestKit;
using UnityEngine;

public class GeneralSharingiOSBridge
{
}
