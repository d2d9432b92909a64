/*
 * Two task messages of the mission module, each turning its fields into protocol-buffer wire bytes
 * and back. SerializedSize adds up the bytes of every set or listed field and caches the total,
 * WriteTo writes the same fields in field-number order, and MergeFrom reads tags until the input
 * ends, adding to or overwriting the object it is given. GCTaskListBack holds three repeated
 * fields: two of nested messages written with a length prefix and one of plain ints. CGReciveTask
 * holds two optional ints guarded by Has flags.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  // The task messages that the mission module uses and that had no declaration, in the style of
  // MissingMessages.cs: field numbers 1..n in the order below, each field written only when set.
  #region Messages
  /// <summary>
  /// The user's tasks at login: the tasks held, the daily progress of each task type and the ids
  /// of the tasks finished.
  /// </summary>
  [global::System.Serializable]
  public class GCTaskListBack : PacketDistributed {
    public const int taskInforsFieldNumber = 1;
    private pbc::PopsicleList<TaskInfor> taskInfors_ = new pbc::PopsicleList<TaskInfor>();
    /// <summary>
    /// Callers get a read-only view; AddTaskInfors is the way to append, and entries keep the order
    /// they were added or read in.
    /// </summary>
    public scg::IList<TaskInfor> taskInforsList => pbc::Lists.AsReadOnly(taskInfors_);
    public int taskInforsCount => taskInfors_.Count;
    public void AddTaskInfors(TaskInfor value) { taskInfors_.Add(value); }

    public const int taskStatusFieldNumber = 2;
    private pbc::PopsicleList<TaskStatus> taskStatus_ = new pbc::PopsicleList<TaskStatus>();
    public scg::IList<TaskStatus> taskStatusList => pbc::Lists.AsReadOnly(taskStatus_);
    public int taskStatusCount => taskStatus_.Count;
    public void AddTaskStatus(TaskStatus value) { taskStatus_.Add(value); }

    public const int completeTaskIDsFieldNumber = 3;
    private pbc::PopsicleList<int> completeTaskIDs_ = new pbc::PopsicleList<int>();
    public scg::IList<int> completeTaskIDsList => pbc::Lists.AsReadOnly(completeTaskIDs_);
    public int completeTaskIDsCount => completeTaskIDs_.Count;
    public void AddCompleteTaskIDs(int value) { completeTaskIDs_.Add(value); }

    /// <summary>
    /// -1 marks that no size has been computed yet, since a real size is never negative; the first
    /// SerializedSize call stores its total here and later calls return it directly.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (TaskInfor element in taskInforsList) {
        int messageSize = element.SerializedSize();
        // Each nested message costs tag + length prefix + body: a 5-byte TaskInfor as field 1
        // takes 1 + 1 + 5 = 7 bytes.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      foreach (TaskStatus element in taskStatusList) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      foreach (int element in completeTaskIDsList) {
        // Each id is its own tagged varint: id 7 takes 1 tag byte + 1 = 2 bytes, while a negative
        // id takes 1 + 10 because int32 varints are sign-extended.
        size += pb::CodedOutputStream.ComputeInt32Size(3, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (TaskInfor element in taskInforsList) {
        // Nested messages go out as length-delimited fields, so the length written here must equal
        // the bytes element.WriteTo then emits.
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      foreach (TaskStatus element in taskStatusList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      foreach (int element in completeTaskIDsList) {
        output.WriteInt32(3, element);
      }
    }

    /// <summary>
    /// _base must be a GCTaskListBack or the cast throws; entries read are appended to its lists,
    /// after anything it already holds.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCTaskListBack result = (GCTaskListBack)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag gives 0 at the end of the input, which ends the loop and returns the filled
          // object.
          case 0:
            return result;
          // Tag 10 is field 1 with wire type 2 (1 << 3 | 2); ReadMessage reads the length prefix
          // and merges that many bytes into the new TaskInfor.
          case 10: {
            TaskInfor subBuilder = new TaskInfor();
            input.ReadMessage(subBuilder);
            result.AddTaskInfors(subBuilder);
            break;
          }
          case 18: {
            TaskStatus subBuilder = new TaskStatus();
            input.ReadMessage(subBuilder);
            result.AddTaskStatus(subBuilder);
            break;
          }
          // Tag 24 is field 3 as a varint (3 << 3 | 0), one tag per id, the same form WriteTo
          // writes.
          case 24: result.AddCompleteTaskIDs(input.ReadInt32()); break;
          default: {
            // Tags of any other field are skipped, so input with extra fields still reads.
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    /// <summary>
    /// No field is required, so a message counts as complete even when empty.
    /// </summary>
    public override bool IsInitialized() { return true; }
  }

  /// <summary>
  /// Asks for a task of a type (EnumMissionType); TaskID -1 for any task of it.
  /// </summary>
  [global::System.Serializable]
  public class CGReciveTask : PacketDistributed {
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public bool HasType => hasType;
    /// <summary>
    /// Assigning through the property also sets the Has flag, so an explicit 0 is still written.
    /// </summary>
    public int Type { get => type_; set => SetType(value); }
    public void SetType(int value) { hasType = true; type_ = value; }

    public const int taskIDFieldNumber = 2;
    private bool hasTaskID;
    private int taskID_;
    public bool HasTaskID => hasTaskID;
    public int TaskID { get => taskID_; set => SetTaskID(value); }
    public void SetTaskID(int value) { hasTaskID = true; taskID_ = value; }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // With TaskID -1 the second field costs 1 tag byte + 10 varint bytes = 11, because negative
      // int32s are sign-extended to 64 bits.
      if (HasType) size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      if (HasTaskID) size += pb::CodedOutputStream.ComputeInt32Size(2, TaskID);
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasType) output.WriteInt32(1, Type);
      if (HasTaskID) output.WriteInt32(2, TaskID);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGReciveTask result = (CGReciveTask)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          // Tags 8 and 16 are fields 1 and 2 as varints; a field read twice keeps the later value.
          case 8: result.Type = input.ReadInt32(); break;
          case 16: result.TaskID = input.ReadInt32(); break;
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    public override bool IsInitialized() { return true; }
  }
  #endregion
}
