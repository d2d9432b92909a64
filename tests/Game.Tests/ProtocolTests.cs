/*
 * Round-trips generated protocol messages through their byte form. The tests check the encoded
 * size against hand-counted lengths and check that a reader skips a field it does not know.
 */
using com.mile.common.message;
using Xunit;

public class ProtocolTests
{
    /// <summary>
    /// Checks that ToByteArray, SerializedSize and the decoded copy's size all equal expectedBytes,
    /// then returns the copy so the caller can check its fields.
    /// </summary>
    private static T RoundTrip<T>(T message, int expectedBytes) where T : PacketDistributed, new()
    {
        byte[] bytes = message.ToByteArray();
        Assert.Equal(expectedBytes, bytes.Length);
        Assert.Equal(expectedBytes, message.SerializedSize());
        T copy = new T();
        copy.MergeFrom(bytes, 0, bytes.Length);
        Assert.Equal(expectedBytes, copy.SerializedSize());
        return copy;
    }

    [Fact]
    public void OrderPushAndBuyGoodsRoundTrip()
    {
        GCLoginPushOrderInfo push = new GCLoginPushOrderInfo();
        for (int i = 1; i <= 2; i++)
        {
            OrderInfo order = new OrderInfo();
            // OrderInfo has no field a caller reads, so each is an empty body.
            push.AddOrderList(order);
        }
        push.AddBuyList(3);
        push.AddBuyList(300);
        // each order: tag and a zero length; buyList [3, 300] is 1 + 2 data bytes + 2 tags.
        GCLoginPushOrderInfo pushCopy = RoundTrip(push, 2 * (1 + 1) + 5);
        Assert.Equal(2, pushCopy.orderListCount);
        Assert.Equal(new[] { 3, 300 }, pushCopy.buyListList);

        CGBuyGoods buy = new CGBuyGoods();
        buy.GoodsId = 0;
        // A field set to zero is still written, as a tag byte and a one-byte zero varint, so the
        // copy reports HasGoodsId. BuyNum was never set and stays absent.
        CGBuyGoods buyCopy = RoundTrip(buy, 2);
        Assert.True(buyCopy.HasGoodsId);
        Assert.False(buyCopy.HasBuyNum);
    }

    [Fact]
    public void FieldsAfterAnUnknownFieldAreRead()
    {
        PBCharacterInfo info = new PBCharacterInfo();
        info.ObjId = 7;
        info.CharName = "Ann";
        info.Pos = new Vector3Info();
        info.Sid = 201;
        byte[] known = info.ToByteArray();
        // A newer peer's field 30, a varint of value 0, ahead of the known fields.
        byte[] bytes = new byte[known.Length + 3];
        bytes[0] = 0xF0;
        bytes[1] = 0x01;
        bytes[2] = 0;
        known.CopyTo(bytes, 3);

        // Merging this buffer must skip the unknown field and still read every known field that
        // follows it.
        PBCharacterInfo copy = new PBCharacterInfo();
        copy.MergeFrom(bytes, 0, bytes.Length);
        Assert.Equal(7, copy.ObjId);
        Assert.Equal("Ann", copy.CharName);
        Assert.Equal(201, copy.Sid);
    }
}
