/*
 * Places an orbiting camera from a pivot, yaw, pitch and distance by rotating a backward offset of
 * length distance around the pivot. Angle input clamps pitch to ±89°, panning moves the pivot in
 * the yaw-only plane, and the distance setters all go through one clamp to [minDistance,
 * maxDistance]. The transform writer adds a small upward lift from shake, which UpdateCamera
 * halves on each call.
 */
using UnityEngine;

public partial class OrbitCamera
{
    public Vector3 pivot = Vector3.zero;

    public float yaw;

    public float pitch = 20f;

    public float distance = 10f;

    public float minDistance = 1f;

    public float maxDistance = 500f;

    public float shake;

    public static string 降溶帉狵岱湕哲麎()
    {
        return "";
    }

    public static string 咯蝅飌陎諾阎闚貃()
    {
        return "";
    }

    public static string 厍孶聒娝鈅娱姕嬝()
    {
        return "";
    }

    public virtual void UpdateCamera()
    {
        // Shake 8 becomes 4, then 2, then 1 over three calls.
        shake *= 0.5f;
    }

    public Quaternion Rotation()
    {
        return Quaternion.Euler(pitch, yaw, 0f);
    }

    public float GetDistance()
    {
        return distance;
    }

    public Vector3 鴱氂荩唺蕰繽瞧圯()
    {
        // With yaw and pitch both zero, this is the pivot moved distance units along -Z.
        return pivot + Rotation() * new Vector3(0f, 0f, -distance);
    }

    public void 漼潍獘駡泖穝銬陴(Vector2 delta)
    {
        騙阡雸熇鳵朾泽璿(delta.x, delta.y);
    }

    public void 獅缮毜遲赥镺擂獚(float x, float y, float z)
    {
        Quaternion flat = Quaternion.Euler(0f, yaw, 0f);
        // Yaw 90 with x 1 moves the pivot by (0, 0, -1), because pitch is left out of the flat
        // rotation and cannot tilt the pan.
        pivot += flat * new Vector3(x, 0f, z) + new Vector3(0f, y, 0f);
    }

    public void 骕廜濦醄傾躓鉬曼(float y)
    {
        pivot.y += y;
    }

    public void 騙阡雸熇鳵朾泽璿(float yawDelta, float pitchDelta)
    {
        yaw += yawDelta;
        pitch = Mathf.Clamp(pitch + pitchDelta, -89f, 89f);
    }

    public void 镺饩功孶蛡眢袋鵤(float scale)
    {
        // Distance 10 with scale 1.5 becomes 15 before the clamp.
        distance = Mathf.Clamp(distance * scale, minDistance, maxDistance);
    }

    public void 这縳维硉弅嬑梪恣(float value)
    {
        distance = Mathf.Clamp(value, minDistance, maxDistance);
    }

    public void 誦躏龂巷嫈帨櫔臹(int degrees)
    {
        // This assignment is not clamped, unlike the delta path.
        pitch = degrees;
    }

    public void 隠曤畆髷鋍县嶞刘(int degrees)
    {
        yaw = degrees;
    }

    public void 稦囡鶂嬜寏閣咠邙(float amount)
    {
        shake = amount;
    }

    public void 蛑夽虃鎎碤娥梙鎔(float value)
    {
        这縳维硉弅嬑梪恣(value);
    }

    public void 旫岹蘲顕鍀璤镩娞(float value)
    {
        这縳维硉弅嬑梪恣(value * 2f);
    }

    public void 菟訲譹祋哲渏烣嫴(Vector3 center, float radius, float friction, float[] gravities)
    {
        pivot = center;
        // Radius 3 gives maxDistance 12 and distance 6, and Max keeps the upper bound at least
        // minDistance.
        maxDistance = Mathf.Max(minDistance, radius * 4f);
        这縳维硉弅嬑梪恣(radius * 2f);
    }

    public void 廽驎棪缨猔羞筁竽(CameraView snapshot)
    {
        pivot = snapshot.pivot;
        yaw = snapshot.yaw;
        pitch = snapshot.pitch;
        // The snapshot distance is taken as is, without the clamp.
        distance = snapshot.荝蛔卙驝隒籖癧柯;
    }

    public void 忉嗞贓含扸绻薽謊(Transform camera)
    {
        // Shake 50 lifts the camera by 0.5 units.
        camera.position = 鴱氂荩唺蕰繽瞧圯() + new Vector3(0f, shake * 0.01f, 0f);
        camera.rotation = Rotation();
    }

    public Vector3 狓增鬿隖芨皼睐溓(float lightYaw, float lightPitch)
    {
        return pivot + Quaternion.Euler(lightPitch, yaw + lightYaw, 0f) * new Vector3(0f, 0f, -distance);
    }

    public Vector3 憊龓升扖韯茨欚沍(float lookDistance)
    {
        return 鴱氂荩唺蕰繽瞧圯() + Rotation() * new Vector3(0f, 0f, lookDistance);
    }

}
