/*
 * Holds the Play screen's two background-music players and the entity lists used to build and tear
 * down the give-up and settings popup. Popup pieces are found by their Name string across BarList,
 * WordList, ButtonList and IconList. destroyPopupGiveUp destroys every piece whose name matches
 * one of the popup names. updatePopupStatus rewrites the music and effect volume labels from
 * GlobalData.Data_storage and pushes the music volume to both players through soundVolUpdate.
 */
using FlatRedBall;
using FlatRedBall.Instructions;
using FlatRedBall.Audio;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Graphics.Model;
using FlatRedBall.Math;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Math.Splines;
using FlatRedBall.Scripting;
using FlatRedBall.Screens;
using FlatRedBall.Graphics;
using FlatRedBall.Math.Paths;

using AADn.Entities;
using FlatRedBall.Math.Collision;
using System.Xml.Serialization;
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using FlatRedBall.Content.Polygon;
using Android.Media;
using Color = Microsoft.Xna.Framework.Color;

namespace AADn.Screens
{
    public partial class Play : FlatRedBall.Screens.Screen
    {
        #region 미디어 관련
        /// <summary>
        /// Both players are created when the Play screen object is constructed, using the game's
        /// Android activity as context, and each loads its own raw audio resource.
        /// </summary>
        MediaPlayer play_song1 = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.play_song1);
        MediaPlayer play_song2 = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.play_song2);



        #endregion

        #region 엔터티(Entities) 변수 정의
        /// <summary>
        /// Popup and screen entities live in these lists and are found later by Name rather than by
        /// a stored reference.
        /// </summary>
        protected PositionedObjectList<Bar> BarList;
        protected PositionedObjectList<Button> ButtonList;
        protected PositionedObjectList<Icon> IconList;
        #endregion

        #region Screen 클래스 event-handler 메소드들
        /// <summary>
        /// 액션(선행조건) - 정지버튼 팝업창 닫기
        /// </summary>
        private void destroyPopupGiveUp()
        {
            // 모든 객체 삭제하기
            for (int i = 0; i < BarList.Count; i++)
            {
                // Each popup name gets its own pass, so every entity in the list with that exact,
                // case-sensitive name is destroyed, not only the first.
                if (BarList[i].Name == "popup_bg_dim")
                {
                    BarList[i].Destroy();
                }
            }
            for (int i = 0; i < BarList.Count; i++)
            {
                if (BarList[i].Name == "popup_bg")
                {
                    BarList[i].Destroy();
                }
            }
            // WordList holds the popup's text entities: the message here and the two volume
            // numbers further down.
            for (int i = 0; i < WordList.Count; i++)
            {
                if (WordList[i].Name == "popup_word")
                {
                    WordList[i].Destroy();
                }
            }
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if (ButtonList[i].Name == "popup_ok_quitBattle")
                {
                    ButtonList[i].Destroy();
                }
            }
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if (ButtonList[i].Name == "popup_no_quitBattle")
                {
                    ButtonList[i].Destroy();
                }
            }
            // 설정팝업 추가
            for (int i = 0; i < IconList.Count; i++)
            {
                // The settings rows for music and effect each have an icon, a minus button, a
                // number label and a plus button, and each of these is destroyed by name.
                if (IconList[i].Name == "popup_icon_music")
                {
                    IconList[i].Destroy();
                }
            }
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if (ButtonList[i].Name == "popup_bt_minus_music")
                {
                    ButtonList[i].Destroy();
                }
            }
            for (int i = 0; i < WordList.Count; i++)
            {
                if (WordList[i].Name == "popup_music_num")
                {
                    WordList[i].Destroy();
                }
            }
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if (ButtonList[i].Name == "popup_bt_plus_music")
                {
                    ButtonList[i].Destroy();
                }
            }
            for (int i = 0; i < IconList.Count; i++)
            {
                if (IconList[i].Name == "popup_icon_effect")
                {
                    IconList[i].Destroy();
                }
            }
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if (ButtonList[i].Name == "popup_bt_minus_effect")
                {
                    ButtonList[i].Destroy();
                }
            }
            for (int i = 0; i < WordList.Count; i++)
            {
                if (WordList[i].Name == "popup_effect_num")
                {
                    WordList[i].Destroy();
                }
            }
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if (ButtonList[i].Name == "popup_bt_plus_effect")
                {
                    ButtonList[i].Destroy();
                }
            }
        }

        private void updatePopupStatus()
        {
            // Call this after changing either volume setting so the labels and the music players
            // match the stored values.
            for (int i = 0; i < WordList.Count; i++)
            {
                if (WordList[i].Name == "popup_music_num")
                {
                    // Each time the music label is found, it is rewritten and the music players'
                    // volume is reapplied, so the label and the playback level stay in step.
                    WordList[i].TextInstanceDisplayText = GlobalData.Data_storage.MusicVolume.ToString();
                    soundVolUpdate();
                }
                if (WordList[i].Name == "popup_effect_num")
                {
                    // Only the label changes for the effect volume; no player volume is set here.
                    WordList[i].TextInstanceDisplayText = GlobalData.Data_storage.EffectVolume.ToString();
                }
            }
        }
        /// <summary>
        /// 볼륨설정값에 따른 로드중인 배경음 전체 볼륨조정
        /// </summary>
        private void soundVolUpdate()
        {
            // MediaPlayer.SetVolume takes separate left and right scalars where 1.0 is full
            // volume; the setting is multiplied by 0.1, so a MusicVolume of 5 gives 0.5 on both
            // channels.
            play_song1.SetVolume(GlobalData.Data_storage.MusicVolume * 0.1f, GlobalData.Data_storage.MusicVolume * 0.1f);
            play_song2.SetVolume(GlobalData.Data_storage.MusicVolume * 0.1f, GlobalData.Data_storage.MusicVolume * 0.1f);
        }
        #endregion
    }
}
