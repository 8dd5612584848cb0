using UnityEngine;


namespace Parameter.QuickMenu {
	/// <summary>
	/// Holds the requested, next and current scene so the switch can be driven from a single
	/// object.
	/// </summary>
	public class SceneParameter {

        /// <summary>
        /// 呼び出すシーン名.
        /// </summary>
        public Definition.Scene.Name orderSceneName = Definition.Scene.Name.None;

        /// <summary>
        /// 呼び出すシーンのリクエスト.
        /// </summary>
        public Definition.Scene.Request orderRequest = Definition.Scene.Request.None;

        /// <summary>
        /// 次回シーン名.
        /// </summary>
        public string nextSceneName = string.Empty;

        /// <summary>
        /// 次回シーンのリクエスト.
        /// </summary>
        public Definition.Scene.Request nextRequest = Definition.Scene.Request.None;

        /// <summary>
        /// 今回シーン名.
        /// </summary>
        public string nowSceneName = string.Empty;

        /// <summary>
        /// 今回シーンのリクエスト.
        /// </summary>
        public Definition.Scene.Request nowRequest = Definition.Scene.Request.None;

        /// <summary>
        /// 非同期シーン呼び出し状態.
        /// </summary>
        public bool isAsync = false;

		/// <summary>
		/// チェックポイントフラグ.
		/// </summary>
		public bool isCheckPoint = false;

        /// <summary>
        /// シーン遷移中のメッセージボックスを、動かさないフラグ.
        /// </summary>
        public bool isMessageLock = false;

        /// <summary>
        /// シーン切り替えを行います.
        /// </summary>
        public bool IsChange { get { return this.orderSceneName != Definition.Scene.Name.None && !this.isMessageLock; } }

		/// <summary>
		/// Unlike IsChange, this ignores isMessageLock, so it stays true while a switch is being
		/// held back.
		/// </summary>
		public bool IsOrderSceneName()
		{
			return this.orderSceneName != Definition.Scene.Name.None;
		}
	}
}
