/*
 * Keeps one active screen at a time, chosen by the id constants. ChangeView destroys the current
 * view, builds the mapped type by reflection, shows it and adds it to the list. Init must run
 * first, or every id maps to nothing and ChangeView returns null. OnUpdate removes destroyed views
 * from the list and updates only the current one.
 */
using System;
using System.Collections.Generic;

namespace PHZ
{
    public static class ViewManager
    {
        public const int View_Login = 1;
        public const int View_Lobby = 2;
        public const int View_Main = 3;

        private static BaseView _currenView;
        private static List<BaseView> _viewList = new List<BaseView>();
        private static Dictionary<int, Type> _viewMap = new Dictionary<int, Type>();

        public static void Init()
        {
            _viewMap[View_Login] = typeof(LoginView);
            _viewMap[View_Lobby] = typeof(LobbyView);
            _viewMap[View_Main] = typeof(MainView);
        }

        public static void OnUpdate(float deltaTime)
        {
            for (int i = 0; i < _viewList.Count; i++)
            {
                if (_viewList[i].IsDestroy)
                {
                    _viewList.RemoveAt(i);
                    // Steps back so the element that shifted into slot i is not skipped.
                    i--;
                }
            }
            if (_currenView != null) _currenView.Update(deltaTime);
        }

        public static BaseView ChangeView(int id)
        {
            Type viewType;
            _viewMap.TryGetValue(id, out viewType);
            // An unknown id returns null and leaves the current view in place.
            if (viewType == null) return null;
            if (_currenView != null)
            {
                _currenView.Destroy();
            }
            BaseView v = Activator.CreateInstance(viewType) as BaseView;
            v.Id = id;
            v.Show();
            _currenView = v;
            _viewList.Add(v);
            return v;
        }

        public static T GetView<T>(int id) where T : BaseView
        {
            for (int i = 0; i < _viewList.Count; i++)
            {
                if (_viewList[i].Id == id)
                {
                    // Throws InvalidCastException when the view with this id is not a T.
                    return (T)_viewList[i];
                }
            }
            return null;
        }

        public static void RemoveAllView()
        {
            for (int i = 0; i < _viewList.Count; i++)
            {
                _viewList[i].Destroy();
            }
        }
    }
}
