/*
 * Represents a sphere by its Center and Radius and offers several ways to fit it around geometry:
 * three points, a set of spheres, a box, or a game object's mesh renderer. SetFromSpheres uses
 * GetOuterPoints to collect the extreme points of pairs of spheres and then fits a sphere to them.
 * Merge grows the sphere in place and treats a negative Radius, as set by Reset, as empty, so
 * Reset must come before a chain of Merge calls meant to start from nothing. Contains can also
 * change Radius when both centers coincide.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class BoundingSphere
{
	public Vector3 Center;

	public const int Constant1 = 1027;

	public const int Constant2 = 7270;

	public float Radius;

	public const int Constant3 = 6642;

	public const int Constant4 = 10361;

	public const int Constant5 = 254;

	public static string Text01()
	{
		return Decode("");
	}

	public static string Text02()
	{
		return Decode("");
	}

	/// <summary>
	/// The radius is half the longest edge and the center is that edge's midpoint; on ties the
	/// later checks win, so CA beats BC beats AB. Example: A=(0,0,0), B=(4,0,0), C=(0,3,0) gives
	/// edges 4, 5 and 3, so Radius 2.5 and Center (2,1.5,0).
	/// </summary>
	public void SetFromPoints(Vector3 pointA, Vector3 pointB, Vector3 pointC)
	{
		float distanceAB = Vector3.Distance(pointA, pointB);
		float distanceBC = Vector3.Distance(pointB, pointC);
		float distanceCA = Vector3.Distance(pointC, pointA);
		float longest = Util.Max3(distanceAB, distanceBC, distanceCA);
		this.Radius = longest * 0.5f;
		if (longest == distanceAB)
		{
			this.Center = 0.5f * (pointA + pointB);
		}
		if (longest == distanceBC)
		{
			this.Center = 0.5f * (pointB + pointC);
		}
		if (longest == distanceCA)
		{
			this.Center = 0.5f * (pointC + pointA);
		}
	}

	/// <summary>
	/// Returns 1 when other lies inside this, -1 when this lies inside other, and 0 otherwise. Only
	/// when it returns 0 does it write two entries, at index and index+1, so the caller must leave
	/// room for both. Coinciding centers count as 1 whatever the radii.
	/// </summary>
	private int GetOuterPoints(BoundingSphere other, ref Vector3[] points, int index)
	{
		Vector3 direction = other.Center - this.Center;
		float distance = direction.magnitude;
		bool isConcentric = Util.IsNearZero(distance, 1E-06f);
		int result;
		if (isConcentric)
		{
			result = 1;
		}
		else
		{
			bool otherInside = distance + other.Radius <= this.Radius;
			if (otherInside)
			{
				result = 1;
			}
			else
			{
				bool thisInside = distance + this.Radius <= other.Radius;
				if (thisInside)
				{
					result = -1;
				}
				else
				{
					// Normalizes the direction, so the two points are this sphere's back point and
					// other's front point along the line between centers. Example: this at origin
					// with r=1 and other at (5,0,0) with r=2 gives (-1,0,0) and (7,0,0).
					direction /= distance;
					points[index] = this.Center - this.Radius * direction;
					points[index + 1] = other.Center + other.Radius * direction;
					result = 0;
				}
			}
		}
		return result;
	}

	public void CopyFrom(BoundingSphere source)
	{
		this.Center = source.Center;
		this.Radius = source.Radius;
	}

	public static string Text03()
	{
		return Decode("");
	}

	/// <summary>
	/// On coinciding centers this passes its own Radius to Util.ClampMin with other's radius, so a
	/// containment check can change this sphere. Otherwise it allows a slack of 0.001.
	/// </summary>
	public bool Contains(BoundingSphere other)
	{
		Vector3 direction = other.Center - this.Center;
		float distance = direction.magnitude;
		bool isConcentric = Util.IsNearZero(distance, 1E-06f);
		bool result;
		if (isConcentric)
		{
			Util.ClampMin(ref this.Radius, other.Radius);
			result = true;
		}
		else
		{
			bool otherInside = distance + other.Radius <= this.Radius + 0.001f;
			result = otherInside;
		}
		return result;
	}

	public static string Text04()
	{
		return Decode("");
	}

	public static string Text05()
	{
		return Decode("");
	}

	public void Set(float x, float y, float z, float radius)
	{
		this.Center.Set(x, y, z);
		this.Radius = radius;
	}

	public static string Text06()
	{
		return Decode("");
	}

	public static string Text07()
	{
		return Decode("");
	}

	public static string Text08()
	{
		return Decode("");
	}

	public static string Text09()
	{
		return Decode("");
	}

	public static string Text10()
	{
		return Decode("");
	}

	/// <summary>
	/// No spheres gives a zero sphere at the origin, and one sphere is copied.
	/// </summary>
	public void SetFromSpheres(BoundingSphere[] spheres)
	{
		bool fewerThanTwo = spheres.Length < 2;
		if (fewerThanTwo)
		{
			bool hasOne = spheres.Length != 0;
			if (hasOne)
			{
				this.CopyFrom(spheres[0]);
			}
			else
			{
				this.Center = Vector3.zero;
				this.Radius = 0f;
			}
		}
		else
		{
			uint[] processed = new uint[spheres.Length];
			BoundingSphere largest = spheres[0];
			int largestIndex = 0;
			// The strict comparison keeps the first sphere on equal radii.
			for (int i = 1; i < spheres.Length; i++)
			{
				bool isLarger = spheres[i].Radius > largest.Radius;
				if (isLarger)
				{
					largest = spheres[i];
					largestIndex = i;
				}
			}
			for (int j = 0; j < spheres.Length; j++)
			{
				processed[j] = 0U;
			}
			int containedCount = 0;
			for (int k = 0; k < spheres.Length; k++)
			{
				bool isContained = largest.Contains(spheres[k]);
				if (isContained)
				{
					containedCount++;
				}
			}
			processed[largestIndex] = 0U;
			bool allContained = containedCount == spheres.Length;
			if (allContained)
			{
				this.CopyFrom(largest);
			}
			else
			{
				// Each outer sphere adds at most one pair, so n(n-1) slots are at least the 2(n-1)
				// needed.
				int capacity = spheres.Length * (spheres.Length - 1);
				Vector3[] points = new Vector3[capacity];
				// Start values for the bounds that the two Util helpers build from each pair.
				Vector3 minimum = new Vector3(99999f, 99999f, 99999f);
				Vector3 maximum = new Vector3(-99999f, -99999f, -99999f);
				int pointCount = 0;
				int writeIndex = 0;
				for (int l = 0; l < spheres.Length; l++)
				{
					bool isProcessed = processed[l] != 0U;
					if (!isProcessed)
					{
						BoundingSphere first = spheres[l];
						// Pairs sphere l with the first later sphere not marked. If that sphere
						// lies inside l, it is marked and the search goes on. If l lies inside it,
						// l is marked and dropped. Otherwise one pair of points is stored and the
						// search stops.
						for (int m = l + 1; m < spheres.Length; m++)
						{
							bool isOtherProcessed = processed[m] > 0U;
							if (!isOtherProcessed)
							{
								Util.AssertTrue(pointCount < capacity);
								BoundingSphere second = spheres[m];
								int relation = first.GetOuterPoints(second, ref points, writeIndex);
								bool secondInside = relation == 1;
								if (secondInside)
								{
									processed[m] = 1U;
								}
								else
								{
									bool firstInside = relation == -1;
									if (firstInside)
									{
										processed[l] = 1U;
										break;
									}
									Util.豙火摼霭罪鉪徨敌(ref minimum, points[writeIndex]);
									Util.豙火摼霭罪鉪徨敌(ref minimum, points[writeIndex + 1]);
									Util.楛璗抲澔揨割摩覆(ref maximum, points[writeIndex]);
									Util.楛璗抲澔揨割摩覆(ref maximum, points[writeIndex + 1]);
									writeIndex += 2;
									pointCount += 2;
									break;
								}
							}
						}
					}
				}
				// There must be at least one stored pair, or the center would come from the start
				// values alone.
				Util.AssertTrue(pointCount > 0);
				// The center is the midpoint of the accumulated bounds, and the radius is the
				// farthest stored point from it.
				this.Center = 0.5f * (minimum + maximum);
				float maxSquaredDistance = 0f;
				for (int n = 0; n < pointCount; n++)
				{
					Vector3 offset = points[n] - this.Center;
					float sqrMagnitude = offset.sqrMagnitude;
					Util.ClampMin(ref maxSquaredDistance, sqrMagnitude);
				}
				this.Radius = Mathf.Sqrt(maxSquaredDistance);
			}
		}
	}

	public static string Text11()
	{
		return Decode("");
	}

	public static string Text12()
	{
		return Decode("");
	}

	public static string Text13()
	{
		return Decode("");
	}

	public BoundingSphere(Vector3 center, float radius)
	{
		this.Center = center;
		this.Radius = radius;
	}

	public static string Text14()
	{
		return Decode("");
	}

	public static string Text15()
	{
		return Decode("");
	}

	public static string Text16()
	{
		return Decode("");
	}

	public static string Text17()
	{
		return Decode("");
	}

	public static string Text18()
	{
		return Decode("");
	}

	/// <summary>
	/// Uses half the largest component of the box's size. Example: a size of (2,2,1) gives 1, while
	/// SetFromBox gives 1.5 for the same box.
	/// </summary>
	public void SetFromBoxLargestSide(AssetBounds box)
	{
		this.Center = box.GetCenter();
		Vector3 size = box.GetNearToFar();
		this.Radius = 0.5f * Util.Max3(size.x, size.y, size.z);
	}

	/// <summary>
	/// XORs each character with the key string, cycling through the key. Applying it twice with the
	/// same key returns the input.
	/// </summary>
	public static string Decode(string input)
	{
		string text = "更浗麜捾胉梊簹傧硰皍翍邒璶梂銤逭鼻徢哘矁剦狲蒃柔";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)(input[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string Text19()
	{
		return Decode("");
	}

	public static string Text20()
	{
		return Decode("");
	}

	public static string Text21()
	{
		return Decode("");
	}

	public static string Text22()
	{
		return Decode("");
	}

	public static string Text23()
	{
		return Decode("");
	}

	public void Set(Vector3 center, float radius)
	{
		this.Center = center;
		this.Radius = radius;
	}

	public static string Text24()
	{
		return Decode("");
	}

	/// <summary>
	/// Does nothing if the object has no MeshRenderer. Otherwise it merges a sphere at the bounds
	/// center whose radius is the distance to the bounds min corner.
	/// </summary>
	public void MergeGameObject(GameObject gameObject)
	{
		bool hasNoRenderer = gameObject.GetComponent<MeshRenderer>() == null;
		if (!hasNoRenderer)
		{
			BoundingSphere sphere = new BoundingSphere(gameObject.GetComponent<MeshRenderer>().bounds.center, Vector3.Distance(gameObject.GetComponent<MeshRenderer>().bounds.center, gameObject.GetComponent<MeshRenderer>().bounds.min));
			this.Merge(sphere);
		}
	}

	/// <summary>
	/// A negative Radius means empty and the sphere is copied. The default constructor sets 0,
	/// which Merge treats as a real point at the origin.
	/// </summary>
	public void Merge(BoundingSphere sphere)
	{
		bool isEmpty = this.Radius < 0f;
		if (isEmpty)
		{
			this.CopyFrom(sphere);
		}
		else
		{
			Vector3 direction = sphere.Center - this.Center;
			float distance = direction.magnitude;
			bool isConcentric = Util.IsNearZero(distance, 1E-06f);
			// With coinciding centers only the radius can change.
			if (isConcentric)
			{
				Util.ClampMin(ref this.Radius, sphere.Radius);
			}
			else
			{
				bool otherInside = distance + sphere.Radius <= this.Radius;
				if (!otherInside)
				{
					bool thisInside = distance + this.Radius <= sphere.Radius;
					if (thisInside)
					{
						this.CopyFrom(sphere);
					}
					else
					{
						direction /= distance;
						Vector3 nearPoint = this.Center - this.Radius * direction;
						Vector3 farPoint = sphere.Center + sphere.Radius * direction;
						// The new diameter spans from this sphere's back point to the other's
						// front point. Example: (0,0,0) r1 merged with (4,0,0) r1 gives Radius 3
						// and Center (2,0,0).
						float x = (distance + this.Radius + sphere.Radius) * 0.5f;
						Util.ClampMin(ref x, this.Radius);
						this.Radius = x;
						this.Center = 0.5f * (nearPoint + farPoint);
					}
				}
			}
		}
	}

	public BoundingSphere()
	{
		this.Center = Vector3.zero;
		this.Radius = 0f;
	}

	public void SetFromBox(AssetBounds box)
	{
		this.Center = box.GetCenter();
		Vector3 size = box.GetNearToFar();
		this.Radius = 0.5f * size.magnitude;
	}

	/// <summary>
	/// -1 marks the sphere as empty for the next Merge.
	/// </summary>
	public void Reset()
	{
		this.Center = Vector3.zero;
		this.Radius = -1f;
	}
}
