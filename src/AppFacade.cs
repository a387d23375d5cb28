/*
 * Singleton PureMVC facade: the static constructor installs an AppFacade as the shared instance,
 * and the helpers add a typed proxy lookup and the registration or removal of one command type
 * under several notification names.
 */
using System;
using PureMVC;

public class AppFacade : Facade {
	/// <summary>
	/// Runs once before the class is first used and stores the AppFacade in the base's m_instance,
	/// which instance reads back with an as cast.
	/// </summary>
	static AppFacade() {
		m_instance = new AppFacade();
	}

	public static AppFacade instance {
		get {
			return m_instance as AppFacade;
		}
	}

	/// <summary>
	/// 封装成泛型，取代RetrieveProxy方法的调用
	/// 等同于{Facade.GetInstance("ModelName") as Namespace.ModelName}
	/// eg:
	/// ValueObject vo = AppFacade.instance.GetProxy<ValueObject>("ModelName");
	/// 
	/// ValueObject是Namespace.ModelName的子类
	/// </summary>
	/// <param name="proxyName">ModelName的字段名</param>
	/// <typeparam name="T">默认的IProx类型，可在方法调用时定义</typeparam>
	/// <returns>返回泛型的IProxy:T对象</returns>
	public T GetProxy<T>(string proxyName) where T : IProxy {
		// A proxy registered under this name with a type other than T makes the cast throw.
		return (T)RetrieveProxy(proxyName);
	}

	/// <summary>
	/// 一对多模式
	/// 一个Model与多个Const匹配
	/// </summary>
	/// <param name="type">处理类型</param>
	/// <param name="noticeNames">C#中的params类似php的...$args</param>
	public void RegisterMultiCommand(Type type, params string[] noticeNames) {
		// Example: RegisterMultiCommand(typeof(C), "a", "b") registers C for both "a" and "b";
		// RemoveMultiCommand("a") then removes only the first.
		foreach (string noticeName in noticeNames) {
			RegisterCommand(noticeName, type);
		}
	}

	/// <summary>
	/// 移除一对多模块
	/// </summary>
	/// <param name="args"></param>
	public void RemoveMultiCommand(params string[] args) {
		foreach (string arg in args) {
			RemoveCommand(arg);
		}
	}
}
