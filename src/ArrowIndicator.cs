/*
 * Every fifth frame, rotates a UI layer so it combines the player's yaw with the bearing between
 * target and player. The player's yaw is refreshed first because the mission rotation reads it.
 */
using UnityEngine;

public class ArrowIndicator : MonoBehaviour
{
    public Transform target; // Ссылка на объект, куда должна указывать стрелка

    public Transform player;
    public RectTransform missionLayer;

    public Vector3 northDirection;
    public Quaternion missionDirection;

    // Update is called once per frame
    void Update()
    {
        // Frames 0, 5, 10 and so on pass, so the work runs on one frame in five.
        if (Time.frameCount % 5 == 0)
        {
            ChangeNorthDirection();
            if (target != null)
            {
                ChangeMissionDirection();
            }
        }
    }

    void ChangeNorthDirection()
    {
        northDirection.z = player.eulerAngles.y;
    }

    void ChangeMissionDirection()
    {            
        Vector3 relativePosition = player.position - target.position; //Разница между позицией цели и игрока
        missionDirection = Quaternion.LookRotation(relativePosition);            
        // Moves the negated y component into z and clears x and y, so the result turns only around
        // the layer's Z axis.
        missionDirection.z = -missionDirection.y;
        missionDirection.x = 0;
        missionDirection.y = 0;
        missionLayer.localRotation = missionDirection * Quaternion.Euler(northDirection);
    }
}
