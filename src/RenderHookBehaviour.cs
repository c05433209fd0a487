/*
 * Passes camera pre-render and post-render callbacks to RenderHandler and reports any exception it
 * throws to AppController, with a separate code per phase, rather than letting it escape the
 * render callback.
 */
using System;
using UnityEngine;

public class RenderHookBehaviour : MonoBehaviour
{
	public 珍夑羥豉唧诖釸発 RenderHandler;

	private void HandlePreRender()
	{
		this.OnPreRender();
	}

	protected virtual void Start()
	{
		// Unity sends these callbacks only to scripts on a Camera's object, so without one here a
		// relay is added to the first child camera and its two delegates route back to this
		// behaviour; with no camera found, nothing is hooked.
		if (base.GetComponent<Camera>() == null)
		{
			Camera camera = base.GetComponentInChildren<Camera>();
			if (camera != null)
			{
				鮴蜾僬敦翱颳矗甛 relay = camera.gameObject.AddComponent<鮴蜾僬敦翱颳矗甛>();
				relay.耭庼薀圧堭橜妮当 = new 鮴蜾僬敦翱颳矗甛.瑙錌蜠竂黭萡傲攅(this.HandlePreRender);
				relay.璉组睷颲瓿燽狡謀 = new 鮴蜾僬敦翱颳矗甛.瑙錌蜠竂黭萡傲攅(this.HandlePostRender);
			}
		}
	}

	protected virtual void OnPreRender()
	{
		try
		{
			if (this.RenderHandler != null)
			{
				this.RenderHandler.椨锓貪懸罷憀切肜();
			}
		}
		catch (Exception ex)
		{
			if (AppController.AppInstance != null)
			{
				AppController.AppInstance.ReportError(356, ex.ToString());
			}
		}
	}

	private void HandlePostRender()
	{
		this.OnPostRender();
	}

	protected virtual void OnPostRender()
	{
		try
		{
			if (this.RenderHandler != null)
			{
				this.RenderHandler.恱琧褩榒潏鷨杔階();
			}
		}
		catch (Exception ex)
		{
			if (AppController.AppInstance != null)
			{
				AppController.AppInstance.ReportError(345, ex.ToString());
			}
		}
	}
}
