using Remote.Model;

namespace Remote.Comm.Handler
{
    /// <summary>
    /// 经理端向服务器的分页查询：应答为填好DS与TotalCount的PagerModel，失败时为null
    /// </summary>
    public class HandlerQueryM2S
    {
        public static HandlerQueryM2S Instance { get; } = new HandlerQueryM2S();

        private static PagerModel ToPager(string json)
        {
            // A null from Post means the send failed. It becomes a null PagerModel and no parse is
            // attempted.
            return json == null ? null : JsonHelper.ToObject<PagerModel>(json);
        }

        /// <summary>
        /// CallerMemberName turns each method name into the URL suffix, so renaming one of these
        /// methods changes its endpoint.
        /// </summary>
        public PagerModel Query_Employee_OnLineRecord(PagerModel pm)
        {
            return ToPager(HandlerSendM2S.Post(pm));
        }

        public PagerModel Query_Manager_OnLineRecord(PagerModel pm)
        {
            return ToPager(HandlerSendM2S.Post(pm));
        }

        public PagerModel Query_Manager_OpRecord(PagerModel pm)
        {
            return ToPager(HandlerSendM2S.Post(pm));
        }
    }
}
