/*
 * Simulates one piece of debris that takes its mesh and materials from a source object, and draws
 * it at a given time. The constructor normalizes the spin axis and builds CenterOffset from the
 * negated center of the mesh bounds. UpdateAndDraw returns true once the time falls outside the
 * window from StartTime to StartTime + Lifetime, and false inside it, even when Visible is off.
 */
using System;
using UnityEngine;

public class FlyingDebris
{
	public string Name;

	public float StartTime;

	public Matrix4x4 CenterOffset;

	public GameObject Source;

	public Mesh Mesh;

	public Vector3 StartPosition;

	public Vector3 StartVelocity;

	public Vector3 SpinAxis;

	public float Lifetime;

	public float SpinSpeed;

	public float Gravity;

	public bool Visible;

	public FlyingDebris(string name, float startTime, GameObject source, Vector3 startPosition, Vector3 startVelocity, Vector3 spinAxis, float lifetime, float spinSpeed, float gravity, bool visible)
	{
		this.Name = name;
		this.StartTime = startTime;
		this.Source = source;
		this.Mesh = this.Source.GetComponent<MeshFilter>().mesh;
		this.StartPosition = startPosition;
		this.StartVelocity = startVelocity;
		this.SpinAxis = spinAxis;
		this.SpinAxis.Normalize();
		this.Lifetime = lifetime;
		this.SpinSpeed = spinSpeed;
		this.Gravity = gravity;
		this.Visible = visible;
		Vector3 center = this.Mesh.bounds.center;
		this.CenterOffset = Util.誷哰沑滟桸进让嬴(-center.x, -center.y, -center.z);
	}

	public bool UpdateAndDraw(float time)
	{
		float elapsed = time - this.StartTime;
		bool result;
		if (elapsed < 0f || elapsed > this.Lifetime)
		{
			result = true;
		}
		else
		{
			if (this.Visible)
			{
				float step = 0.1f;
				float simulated = 0f;
				Vector3 velocity = this.StartVelocity;
				Vector3 position = this.StartPosition;
				for (;;)
				{
					simulated += step;
					if (simulated > elapsed)
					{
						break;
					}
					position += velocity * step;
					velocity.y -= this.Gravity * step;
				}
				position += velocity * (elapsed - (simulated - step));
				Matrix4x4 translation = Util.誷哰沑滟桸进让嬴(position.x, position.y, position.z);
				Matrix4x4 rotation = Util.蜉厹礀塝廐禕瘕腢(elapsed * this.SpinSpeed, this.SpinAxis);
				Matrix4x4 matrix = translation * rotation * this.CenterOffset;
				Material[] sharedMaterials = this.Source.GetComponent<Renderer>().sharedMaterials;
				GL.Color(new Color(1f, 1f, 1f, 1f));
				// Each material i is drawn with submesh index i.
				for (int i = 0; i < sharedMaterials.Length; i++)
				{
					Graphics.DrawMesh(this.Mesh, matrix, sharedMaterials[i], 0, null, i);
				}
			}
			result = false;
		}
		return result;
	}
}
