/*
 * Reports a character entity's movement to the server through PlayerModule. Entities of type User
 * use the user calls; every other type uses the pet calls. SendMove starts reporting with an
 * immediate send, and on later calls it sends only when the facing angle has changed by at least
 * 0.025. While reporting is active, UpdateSendMove, called repeatedly, resends every 0.5 seconds.
 * StopSendMove ends reporting with a stop message, and the next SendMove starts again with an
 * immediate send.
 */
using UnityEngine;

/// <summary>
/// 实体移动同步组件
/// </summary>
public class EntitySendMoveComponent
{
    //上次同步时间
    private float _lastSendTime;

    //上次发送的位置
    private Vector3 _lastSendPos = Vector3.zero;

    //上次发送的方向
    private Vector3 _lastSendDir = Vector3.zero;

    /// <summary>
    /// True between the first SendMove and StopSendMove; UpdateSendMove sends only while it is set.
    /// </summary>
    private bool _startSend;

    private float _sendIntervalTime = 0.5f;

    //发送的实体
    private CharacterEntity _entity;

    public EntitySendMoveComponent(CharacterEntity entity)
    {
        this._entity = entity;
    }

    //开始发送移动
    public void SendMove()
    {
        if (_entity == null)
        {
            return;
        }

        if (_startSend == false)
        {
            _startSend = true;
            SendMoveToServer();
        }
        else
        {
            float lastDir = MathfUtils.Vector3ToAngle(this._lastSendDir);
            float curDir = MathfUtils.Vector3ToAngle(_entity.forward);
            // Angles are compared as values from MathfUtils.Vector3ToAngle; a change below 0.025
            // is not reported.
            if (Mathf.Abs(lastDir - curDir) < 0.025)
            {
                return;
            }
            SendMoveToServer();
        }
    }
    //更新发送移动
    public void UpdateSendMove()
    {
        if (_startSend)
        {
            float delta = Time.time - this._lastSendTime;
            // For example, a last send at 3.0 and a time of 3.5 gives a delta of 0.5, which meets
            // the interval and triggers a send.
            if (delta >= _sendIntervalTime)
            {
                SendMoveToServer();
                GameLog.LogCtrl.Debug("同步上报");
    
            }
        }
    }

    //停止发送移动
    public void StopSendMove()
    {
        // Stop is sent only once per reporting session.
        if (_startSend == false || _entity == null)
        {
            return;
        }
        _startSend = false;

        if (_entity.GetEntityType() == EEntityType.User)
        {
            PlayerModule.UserSendStop(this._entity.position, this._entity.forward, this._entity.entityId);
        }
        else
        {
            PlayerModule.PetSendStop(this._entity.position, this._entity.forward, this._entity.entityId);
        }
    }


    public void SendMoveToServer()
    {
        if (this._entity == null)
        {
            return;
        }

        this._lastSendPos.y = this._entity.position.y;
        this._lastSendPos = this._entity.position;
        this._lastSendDir = this._entity.forward;

        // Sending from any path resets the interval timer, so a direction-change send also delays
        // the next periodic send.
        this._lastSendTime = Time.time;

        if (this._entity.GetEntityType() == EEntityType.User)
        {
            PlayerModule.UserSendMove(this._lastSendPos, this._lastSendDir, this._entity.entityId);
        }
        else
        {
            PlayerModule.PetSendMove(this._lastSendPos, this._lastSendDir, this._entity.entityId);
        }
    }
}
