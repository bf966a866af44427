/*
 * Checks small support pieces in isolation. It covers a protobuf round trip through GoogleConvert,
 * ApiComm refusing a request with no content, ApiDataEventArgs property storage, header combining
 * in Toys.Math, and sorting in SortableBindingList through the IBindingList interface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xunit;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Toys;

namespace ZalriliaUserManage.Tests
{
    public class SupportTests
    {
        [Fact]
        public void ObjectQuestRoundTripsThroughGoogleConvert()
        {
            var quest = new ObjectQuest { OperatorID = (int)EN_Api_QuestType.Login, Data = new byte[] { 1, 2, 3 } };
            // Writes the object with ToProtoBuf and reads it back with the LoadProtoBuf extension,
            // so OperatorID and Data survive only if both directions agree on the layout.
            var back = GoogleConvert.ToProtoBuf(quest).LoadProtoBuf<ObjectQuest>();
            Assert.Equal(quest.OperatorID, back.OperatorID);
            Assert.Equal(new byte[] { 1, 2, 3 }, back.Data);
        }

        [Fact]
        public void ApiCommRefusesARequestWithoutContent()
        {
            var args = new ApiDataEventArgs(7) { ServerType = 144, MainType = 3, MinType = 1 };
            // The args carry all three header values but no Content, and Request must return false
            // for them.
            Assert.False(Zalrilia.UserManage.ApiComm.ApiComm.DefaultApiComm.Request(args));
        }

        [Fact]
        public void ChVersionAndIpKeepTheirOwnKeys()
        {
            var args = new ApiDataEventArgs();
            args.IP = "127.0.0.1";
            args.ChVersion = 5;
            Assert.Equal("127.0.0.1", args.IP);
            Assert.Equal(5, args.ChVersion);
        }

        [Fact]
        public void CombinServerTypesKeepsEachHeaderPartApart()
        {
            // Swapping the second and third arguments must give a different code, so each value's
            // position matters to the result.
            Assert.NotEqual(Zalrilia.UserManage.Toys.Math.CombinServerTypes(144, 1, 3), Zalrilia.UserManage.Toys.Math.CombinServerTypes(144, 3, 1));
        }

        class Row { public int N { get; set; } }

        [Fact]
        public void SortableBindingListSortsByAProperty()
        {
            var list = new SortableBindingList<Row>(new List<Row> { new Row { N = 3 }, new Row { N = 1 }, new Row { N = 2 } });
            ((IBindingList)list).ApplySort(TypeDescriptor.GetProperties(typeof(Row))["N"], ListSortDirection.Ascending);
            // ApplySort is reached through the IBindingList cast with N's property descriptor, and
            // ascending order turns 3, 1, 2 into 1, 2, 3.
            Assert.Equal(new[] { 1, 2, 3 }, new[] { list[0].N, list[1].N, list[2].N });
        }
    }
}
